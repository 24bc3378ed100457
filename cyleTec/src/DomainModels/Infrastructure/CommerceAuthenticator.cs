/*
 * Builds the credentials the commerce web API authenticator sends, and maps the server's login
 * result back onto the account. GetAuthorizationToken reads StoreId, UserId, passwordhash and the
 * optional OutletId and RegisterId from the account properties. It sends them with device and app
 * details in a JSON LoginInfo header and returns a colon-joined token. After login,
 * OnAuthenticated copies those identifiers from the LoginResult held by the user repository into
 * the account, so later token requests carry them.
 */
using System;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient.Auth;
using Intersoft.Fensalix.Security;
using Intersoft.AppFramework.Security;

namespace cyleTec.DomainModels.Infrastructure
{
    public class CommerceAuthenticator : BasicWebApiAuthenticator
    {
        internal static byte[] HashKeyInternal
        {
            // A new byte array is produced on each read, so one caller changing it does not affect
            // another.
            get { return Encoding.UTF8.GetBytes("YOUR_HASH_KEY"); }
        }

        public override byte[] HashKey
        {
            get { return CommerceAuthenticator.HashKeyInternal; }
        }

        public override string GetAuthorizationToken(IWebAuthenticationContext authenticationContext)
        {
            IAccount account = authenticationContext.Account;
            var request = authenticationContext.Request;

            var appContext = Intersoft.Fensalix.ServiceProvider.GetService<IApplicationService>().GetContext();
            var settings = Container.Current.Resolve<CommerceAppSettings>();

            request.RequestFormat = Intersoft.Fensalix.RestClient.RequestDataFormat.Json;
            // Guid.Parse throws if StoreId or UserId is missing or not GUID text, so both must
            // already be in the account properties before a token is requested.
            var loginInfo = new LoginInfo()
            {
                StoreId = Guid.Parse(account.GetProperty("StoreId")),
                UserId = Guid.Parse(account.GetProperty("UserId")),
                UserName = account.Username,
                PasswordHash = account.GetProperty("passwordhash"),
                Source = "app",
                Channel = "pos",
                StoreName = account.GetProperty("StoreName"),
                DeviceName = appContext.Device.Name.Replace("’", "").Replace("`", ""),
                DeviceKind = appContext.Device.Manufacturer,
                DeviceModel = appContext.Device.Model,
                AppKind = settings.AppKind,
            };
            // OutletId and RegisterId are optional, and they are cast to string because
            // OnAuthenticated stores them as GUID text.
            if (account.Properties.ContainsKey("OutletId"))
            {
                loginInfo.OutletId = System.Guid.Parse((string)account.Properties["OutletId"]);
            }
            if (account.Properties.ContainsKey("RegisterId"))
            {
                loginInfo.RegisterId = Guid.Parse((string)account.Properties["RegisterId"]);
            }
            if (settings.Store != null)
            {
                loginInfo.ApiKey = settings.Store.APIKey;
            }
            // The full login details travel in the LoginInfo header, separate from the token
            // returned below.
            string loginInfoString = SimpleJson.SerializeObject(loginInfo);
            request.AddHeader("LoginInfo", loginInfoString);

            // For service id "cs", the token reads "cs:<UserId>:<passwordhash>:<StoreId>", with
            // the GUIDs in their default hyphenated form.
            return String.Format("{0}:{1}:{2}:{3}", account.AuthenticatorServiceId, loginInfo.UserId, account.GetProperty("passwordhash"), loginInfo.StoreId);
        }

        protected override IAuthenticationResult OnAuthenticated(IAccount account)
        {
            //Set Store Id in the account, which is from received LoginResult as http response from the server. 
            cyleTec.ModelServices.CommerceUserRepository userRepository = Container.Current.Resolve<IUserRepository>() as cyleTec.ModelServices.CommerceUserRepository;
            // The repository holds the result of the last login response; it is cleared below so
            // that one result is applied only once.
            LoginResult loginResult = userRepository.LoginResult;
            if (loginResult != null)
            {
                account.Properties["StoreName"] = loginResult.StoreName;
                account.Properties["StoreId"] = loginResult.StoreId.ToString();
                account.Properties["UserId"] = loginResult.UserId.ToString();
                // An empty GUID means the server sent none, so any OutletId or RegisterId already
                // on the account is left as it was.
                if (loginResult.OutletId != System.Guid.Empty)
                {
                    account.Properties["OutletId"] = loginResult.OutletId.ToString();
                }

                if (loginResult.RegisterId != System.Guid.Empty)
                {
                    account.Properties["RegisterId"] = loginResult.RegisterId.ToString();
                }
                userRepository.LoginResult = null;
            }

            return (base.OnAuthenticated(account));
        }

        public override bool SaveToAccountStore
        {
            get
            {
                IAccount account = Intersoft.Fensalix.ServiceProvider.GetService<IAccountService>().GetAccount();
                // Returns true when "valid" is a string other than "true" (ignoring case) or the
                // boolean false; a null account, a missing property or a value of another type
                // falls back to the base setting.
                if (account != null && account.Properties.ContainsKey("valid"))
                {
                    var validvalue = account.Properties["valid"];
                    if (validvalue is string)
                    {
                        return validvalue.ToString().ToLowerInvariant() != "true";
                    }
                    else if (validvalue is bool)
                    {
                        return !(bool)validvalue;
                    }
                }
                return base.SaveToAccountStore;
            }
        }
    }
}
