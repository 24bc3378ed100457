// Stand-in for the Fensalix framework's authenticator: written from its callers. (Namespace Intersoft.Fensalix, in Core because it uses Services.Auth.)
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Auth;

namespace Intersoft.Fensalix
{
    public interface IAuthenticator
    {
        /// <summary>An account kept from an earlier sign-in, or null.</summary>
        IAccount GetStoredAccount();
        Task<IAuthenticationResult> AuthenticateAsync(AuthenticationContext context);
    }
}
