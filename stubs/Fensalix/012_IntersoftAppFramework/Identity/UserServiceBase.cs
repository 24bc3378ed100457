// Stand-in for the Fensalix framework's UserServiceBase<TUser> (keeps the signed-in user): written from its callers.
using System.Threading.Tasks;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// Holds the current user in memory; the app subclass reads and writes its local user cache
    /// (GetCachedUserAsync, SaveUserToCacheAsync). LogoutAsync logs the account out through the
    /// registered Identity.IUserRepository.
    /// </summary>
    public abstract class UserServiceBase<TUser> : IUserService where TUser : class, IUser
    {
        private TUser _currentUser;

        protected virtual bool SupportLoginProviders
        {
            get { return true; }
        }

        public TUser GetCurrentUser()
        {
            return _currentUser;
        }

        IUser IUserService.GetCurrentUser()
        {
            return _currentUser;
        }

        public T GetCurrentUser<T>() where T : class, IUser
        {
            return _currentUser as T;
        }

        public virtual async Task SetCurrentUser(IUser user)
        {
            _currentUser = user as TUser;
            if (_currentUser != null)
                await SaveUserToCacheAsync(_currentUser);
        }

        public virtual Task<TUser> GetCachedUserAsync()
        {
            return Task.FromResult(_currentUser);
        }

        public virtual Task SaveUserToCacheAsync(TUser user)
        {
            return Task.CompletedTask;
        }

        public virtual async Task<bool> LogoutAsync(IAccount account)
        {
            if (account == null || !Container.Current.CanResolve<IUserRepository>())
                return false;

            return await Container.Current.Resolve<IUserRepository>().LogoutAsync(account);
        }
    }
}
