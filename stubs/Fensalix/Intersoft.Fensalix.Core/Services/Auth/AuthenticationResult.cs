// Stand-in for the Fensalix framework's sign-in result: written from its callers.
using System;

namespace Intersoft.Fensalix.Services.Auth
{
    public class AuthenticationResult : IAuthenticationResult
    {
        public AuthenticationResult(IAccount account)
        {
            Account = account;
        }

        public AuthenticationResult(Exception exception)
        {
            Exception = exception;
        }

        public IAccount Account { get; private set; }
        public Exception Exception { get; private set; }

        public bool IsAuthenticated
        {
            get { return Account != null; }
        }
    }
}
