// Stand-in for the Fensalix framework's sign-in context: written from its callers.
using System.Threading;

namespace Intersoft.Fensalix.Services.Auth
{
    public class AuthenticationContext
    {
        public AuthenticationContext(object owner, AuthenticateOptions options, CancellationToken token)
        {
            Owner = owner;
            Options = options;
            Token = token;
        }

        public object Owner { get; private set; }
        public AuthenticateOptions Options { get; private set; }
        public CancellationToken Token { get; private set; }
    }
}
