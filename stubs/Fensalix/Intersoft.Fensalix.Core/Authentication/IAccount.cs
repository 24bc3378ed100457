// Stand-in for the Fensalix framework's signed-in account: written from its callers. (Namespace Intersoft.Fensalix, kept in Core with the rest of authentication.)
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public interface IAccount
    {
        string Username { get; set; }
        string AuthenticatorServiceId { get; set; }
        IDictionary<string, object> Properties { get; }
        string GetProperty(string key);
    }
}
