// Stand-in for the Fensalix framework's sign-in result: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public interface IAuthenticationResult
    {
        bool IsAuthenticated { get; }
        IAccount Account { get; }
        Exception Exception { get; }
    }
}
