/*
 * Signs users out of the commerce web API and makes CommerceAuthenticator its default
 * authenticator, registered under AccountServiceId. Sign-out checks a one-shot "unauthorized" flag
 * on the account to decide whether the server logout call is made.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework;
using Intersoft.Fensalix.RestClient.Auth;
using Intersoft.Fensalix;


namespace cyleTec.DomainModels.Infrastructure
{
    /// <summary>
    /// Account service for cyleTec.
    /// </summary>
    public class CommerceWebApiAccountService : WebApiAccountService
    {
        public const string Unauthorized = "unauthorized";
        public override string[] SupportedSocialServices
        {
            // No social login services are offered, so an empty array is returned.
            get { return new string[] { }; }
        }

        protected override void RegisterDefaultAuthenticator()
        {
            this.AuthenticationService.Register<CommerceAuthenticator>(AccountServiceId);
        }

        protected override Intersoft.Fensalix.Services.Auth.WebApiAuthenticator GetDefaultAuthenticator()
        {
            return this.AuthenticationService.GetAuthenticator<CommerceAuthenticator>();
        }

        public async Task SignOutAsync(IAccount account)
        {
            if (account != null)
            {
                // A true flag skips the server logout and only clears the current user. If the
                // value is not a bool, the cast throws before removal, the flag stays and normal
                // logout runs.
                bool unauthorized = false;
                if (account.Properties.ContainsKey(Unauthorized))
                {
                    try
                    {
                        unauthorized = (bool)account.Properties[Unauthorized];
                        account.Properties.Remove(Unauthorized);
                    }
                    catch { }
                }
                IUserService userService = Intersoft.Fensalix.ServiceProvider.GetService<IUserService>();
                if (!unauthorized)
                {
                    await userService.LogoutAsync(account);
                    await userService.SetCurrentUser(null);
                }
                else
                    await userService.SetCurrentUser(null);
            }

            // This runs even when there is no account, so the base sign-out always happens.
            await base.SignOutAsync();
        }

        public override async Task SignOutAsync()
        {
            // Delegates to the overload above with the current account, which may be null.
            IAccount account = this.GetAccount();

            await this.SignOutAsync(account);
        }
    }
}
