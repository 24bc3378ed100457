/*
 * Builds a LoginInfo body from an account for login and logout calls, and keeps the parsed result
 * of successful login and registration responses. CreateLoginInfo reads the account's properties,
 * the device from the application context and CommerceAppSettings. Login sends its short form,
 * while logout asks for the complete form with store, user and API key. On an error response the
 * body is read as a LoginResult, and when that yields an object it is thrown inside a
 * DomainException instead of running the base error handling.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ModelServices.Authentication;
using cyleTec.DomainModels.Authentication;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels;
using Intersoft.AppFramework.Identity;
using cyleTec.Infrastructure;

namespace cyleTec.ModelServices
{
    public class CommerceUserRepository : UserRepositoryBase<User>
    {
        /// <summary>
        /// Set from the response body only after the base handler reports a successful login, so a
        /// failed login leaves the previous value in place.
        /// </summary>
        internal LoginResult LoginResult { get; set; }

        /// <summary>
        /// Set only after the base handler reports a successful registration; a failed attempt
        /// keeps the earlier value.
        /// </summary>
        internal RegistrationResult RegistrationResult { get; set; }

        /// <summary>
        /// An OutletId or RegisterId held as a Guid object is copied as is, and any other value is
        /// parsed from its string form with Guid.Parse, which throws FormatException on a malformed
        /// string. Properties that are absent leave their LoginInfo fields unset.
        /// </summary>
        private LoginInfo CreateLoginInfo(IAccount account, bool completeInfo = false)
        {
            var appService = ServiceProvider.GetService<IApplicationService>();
            var context = appService.GetContext();

            var settings = Container.Current.Resolve<CommerceAppSettings>();
            var loginInfo = new LoginInfo
            {
                UserName = account.Username,
                PasswordHash = account.GetProperty("passwordhash"),
                Source = "app",
                Channel = "pos",
                StoreName = account.GetProperty("StoreName"),
                DeviceName = context.Device.Name,
                DeviceKind = context.Device.Manufacturer,
                DeviceModel = context.Device.Model,
                AppKind = settings.AppKind
            };
            if (account.Properties.ContainsKey("OutletId"))
            {
                if (account.Properties["OutletId"] is Guid)
                    loginInfo.OutletId = (Guid)account.Properties["OutletId"];
                else
                    loginInfo.OutletId = Guid.Parse(account.GetProperty("OutletId"));
            }
            if (account.Properties.ContainsKey("RegisterId"))
            {
                if (account.Properties["RegisterId"] is Guid)
                    loginInfo.RegisterId = (Guid)account.Properties["RegisterId"];
                else
                    loginInfo.RegisterId = Guid.Parse(account.GetProperty("RegisterId"));
            }
            // The complete form reads OutletId and RegisterId again through GetProperty and
            // Guid.Parse, and adds StoreId and UserId, which the short form never sends.
            if (completeInfo)
            {
                if (account.Properties.ContainsKey("OutletId"))
                    loginInfo.OutletId = Guid.Parse(account.GetProperty("OutletId"));
                if (account.Properties.ContainsKey("RegisterId"))
                    loginInfo.RegisterId = Guid.Parse(account.GetProperty("RegisterId"));
                if (account.Properties.ContainsKey("StoreId"))
                    loginInfo.StoreId = Guid.Parse(account.GetProperty("StoreId"));
                if (account.Properties.ContainsKey("UserId"))
                    loginInfo.UserId = Guid.Parse(account.GetProperty("UserId"));
                // The API key is included only when the settings hold a store; otherwise ApiKey
                // stays unset.
                if (settings.Store != null)
                {
                    loginInfo.ApiKey = settings.Store.APIKey;
                }
            }
            return loginInfo;
        }

        protected override IRestRequest InitializeLoginAsyncRequest(IAccount account)
        {
            // Login uses the short form, so no StoreId, UserId or ApiKey is sent.
            RestRequest request = new RestRequest(LoginActionName, HttpMethod.Post) { RequestFormat = RequestDataFormat.Json };
            request.AddBody(CreateLoginInfo(account));
            RestClient.Account = null;
            return request;
        }

        protected override IRestRequest InitializeLogoutAsyncRequest(IAccount account)
        {
            RestRequest request = new RestRequest(LogoutActionName, HttpMethod.Post)
            {
                RequestFormat = RequestDataFormat.Json
            };
            // Logout passes true to get the complete form, including the store API key when one is
            // configured.
            request.AddBody(CreateLoginInfo(account, true));
            return request;
        }

        protected override void OnErrorResponse(IRestResponse response)
        {
            LoginResult result = null;
            try
            {
                // If deserialization itself throws, result stays null, the finally block throws
                // nothing, and that exception propagates, so base.OnErrorResponse is not reached.
                result = new Intersoft.Fensalix.RestClient.Deserializers.JsonDeserializer().Deserialize<LoginResult>(response);
            }
            finally { 
                if (result != null)
                {
                    throw new DomainException(result);
                }
            }
            base.OnErrorResponse(response);
        }

        protected override bool OnLoginAsyncCompleted(IRestResponse response)
        {
            bool result = base.OnLoginAsyncCompleted(response);
            if (result)
                LoginResult = SimpleJson.DeserializeObject<LoginResult>(response.Content);

            return result;
        }

        protected override bool OnRegistrationAsyncCompleted(IRestResponse response)
        {
            bool result = base.OnRegistrationAsyncCompleted(response);
            if (result)
                RegistrationResult = SimpleJson.DeserializeObject<RegistrationResult>(response.Content);
            return result;
        }
    }
}
