// Stand-in for the Fensalix framework's WebApiAccountService (signs an account in through the web API): written from its callers.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Auth;

namespace Intersoft.AppFramework.Identity
{
    /// <summary>
    /// Sign-in: the registered Identity.IUserRepository logs the account in at the web API (it throws or
    /// answers false when refused), then the default authenticator completes the account (OnAuthenticated)
    /// and the account becomes the signed-in one. The password is kept as an HMAC-SHA256 of it (hex) under
    /// "passwordhash" when the default authenticator has a HashKey, else as given.
    /// </summary>
    public class WebApiAccountService : IAccountService
    {
        private IAccount _account;

        public virtual string AccountServiceId
        {
            get { return "WebApi"; }
        }

        public string ServiceId
        {
            get { return AccountServiceId; }
        }

        public virtual string[] SupportedSocialServices
        {
            get { return new string[] { }; }
        }

        public Type LoginViewModelType { get; private set; }

        protected IAuthenticationService AuthenticationService
        {
            get { return ServiceProvider.GetService<IAuthenticationService>(); }
        }

        public virtual void Initialize(Type loginViewModelType)
        {
            LoginViewModelType = loginViewModelType;
            if (AuthenticationService != null)
                RegisterDefaultAuthenticator();

            if (_account == null && AuthenticationService != null)
            {
                WebApiAuthenticator authenticator = GetDefaultAuthenticator();
                if (authenticator != null)
                    _account = authenticator.GetStoredAccount();
            }
        }

        protected virtual void RegisterDefaultAuthenticator()
        {
            AuthenticationService.Register<WebApiAuthenticator>(AccountServiceId);
        }

        protected virtual WebApiAuthenticator GetDefaultAuthenticator()
        {
            return AuthenticationService.GetAuthenticator<WebApiAuthenticator>();
        }

        public IAccount GetAccount()
        {
            return _account;
        }

        public bool IsLoggedIn()
        {
            return _account != null;
        }

        public IAccount CreateEncryptedAccount(string username, string password)
        {
            var account = new Account { Username = username, AuthenticatorServiceId = AccountServiceId };
            account.Properties["passwordhash"] = HashPassword(password);
            return account;
        }

        protected virtual string HashPassword(string password)
        {
            WebApiAuthenticator authenticator = AuthenticationService != null ? GetDefaultAuthenticator() : null;
            byte[] key = authenticator != null ? authenticator.HashKey : null;
            if (key == null || password == null)
                return password;

            using (var hmac = new HMACSHA256(key))
                return Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes(password))).ToLowerInvariant();
        }

        public virtual async Task SignInAsync(IAccount account)
        {
            if (account == null)
                throw new ArgumentNullException("account");

            IUserRepository userRepository = Container.Current.CanResolve<IUserRepository>() ? Container.Current.Resolve<IUserRepository>() : null;
            if (userRepository != null && !await userRepository.LoginAsync(account))
                throw new AuthenticationException("The account could not be signed in.");

            WebApiAuthenticator authenticator = AuthenticationService != null ? GetDefaultAuthenticator() : null;
            if (authenticator != null)
            {
                IAuthenticationResult result = await authenticator.AuthenticateAsync(new AuthenticationContext(account, null, CancellationToken.None));
                if (result != null && result.Exception != null)
                    throw result.Exception;
            }

            _account = account;
        }

        /// <summary>
        /// Asks the default authenticator, when it can verify accounts (ISupportVerification), whether the signed-in
        /// account is still accepted; nothing to check when nobody is signed in.
        /// </summary>
        public virtual async Task VerifyAsync()
        {
            if (_account == null || AuthenticationService == null)
                return;
            ISupportVerification verifier = GetDefaultAuthenticator() as ISupportVerification;
            if (verifier != null)
                await verifier.VerifyAsync(_account);
        }

        public virtual Task SignOutAsync()
        {
            IAccountStoreService store = ServiceProvider.GetService<IAccountStoreService>();
            if (store != null)
                store.Delete(_account);
            _account = null;
            return Task.CompletedTask;
        }
    }
}
