// Stand-in for the Fensalix framework's authentication service: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    /// <summary>Keeps, per service id, the authenticator types registered for it.</summary>
    public interface IAuthenticationService : IService
    {
        void Register<T>(string serviceId) where T : IAuthenticator, new();
        IEnumerable<IAuthenticator> GetAuthenticators(string serviceId);
    }
}
