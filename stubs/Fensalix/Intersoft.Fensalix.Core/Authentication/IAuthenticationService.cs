// Stand-in for the Fensalix framework's authentication service: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    /// <summary>Keeps, per service id, the authenticator types registered for it.</summary>
    public interface IAuthenticationService : IService
    {
        void Register<T>(string serviceId) where T : IAuthenticator, new();
        IEnumerable<IAuthenticator> GetAuthenticators(string serviceId);

        /// <summary>A new instance of the authenticator type T when it is registered for some service, else null.</summary>
        T GetAuthenticator<T>() where T : class, IAuthenticator, new();
    }
}
