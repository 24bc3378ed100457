/*
 * Supplies the current User, taking the in-memory user first and otherwise loading the signed-in
 * account's user from the local repository. It stores a user only when no user with that UserId
 * exists yet. Logout runs the framework logout and then clears the in-memory user.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Threading;
using cyleTec.DomainModels.Commerce;
using System;
using System.Security.Principal;
using System.Threading.Tasks;

namespace cyleTec.Services
{
	public class CommerceUserService : UserServiceBase<User>
	{
		protected override bool SupportLoginProviders
		{
			get
			{
				return false;
			}
		}

		public async override Task<User> GetCachedUserAsync()
		{
            if (GetCurrentUser() != null)
			{
				return GetCurrentUser();
			}

			IAccount account = ServiceProvider.GetService<IAccountService>().GetAccount();

			if (account != null)
			{
				// The account must carry a "UserId" property in Guid form, because Guid.Parse
				// throws otherwise.
				return await Container.Current.Resolve<DomainModels.Commerce.IUserRepository>().GetSingleAsync(Guid.Parse(account.GetProperty("UserId")), "UserLogin");
			}

			return null;
		}

		public async override Task SaveUserToCacheAsync(User user)
		{
			if (user != null)
			{
				var userRepository = Container.Current.Resolve<DomainModels.Commerce.IUserRepository>();

				var dbUser = await userRepository.GetSingleAsync(user.UserId, "UserLogin");
				// Existing rows are left untouched, so changes to a user that is already stored
				// are not written here.
				if (dbUser == null)
				{
					userRepository.Insert(user);
					await userRepository.SaveChangesAsync();
				}
			}
		}

		public async override Task<bool> LogoutAsync(Intersoft.Fensalix.IAccount account)
		{
			var logoutResult = await base.LogoutAsync(account);

			// Cleared whatever base.LogoutAsync returned, so a failed logout still leaves no
			// current user.
			await SetCurrentUser(null);

			return logoutResult;
		}
	}
}
