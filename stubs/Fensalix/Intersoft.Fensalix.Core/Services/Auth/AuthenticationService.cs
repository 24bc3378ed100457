// Stand-in for the Fensalix framework's authentication service: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Services.Auth
{
    /// <summary>Keeps authenticator types per service id, in registration order, once each; hands out new instances.</summary>
    public class AuthenticationService : IAuthenticationService
    {
        private readonly Dictionary<string, List<Type>> authenticators = new Dictionary<string, List<Type>>();

        public void Register<T>(string serviceId) where T : IAuthenticator, new()
        {
            List<Type> types;
            if (!authenticators.TryGetValue(serviceId, out types))
                authenticators[serviceId] = types = new List<Type>();

            if (!types.Contains(typeof(T)))
                types.Add(typeof(T));
        }

        public T GetAuthenticator<T>() where T : class, IAuthenticator, new()
        {
            return authenticators.Values.Any(o => o.Contains(typeof(T))) ? new T() : null;
        }

        public IEnumerable<IAuthenticator> GetAuthenticators(string serviceId)
        {
            List<Type> types;
            if (serviceId == null || !authenticators.TryGetValue(serviceId, out types))
                return Enumerable.Empty<IAuthenticator>();

            return types.Select(t => (IAuthenticator)Activator.CreateInstance(t)).ToList();
        }
    }
}
