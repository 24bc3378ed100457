// Stand-in for the Fensalix framework's reauthorizing authenticator: written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Auth
{
    public interface ISupportReauthorize
    {
        /// <summary>A renewed account, or null when it can't be renewed.</summary>
        Task<IAccount> ReauthorizeAsync(IAccount account);
    }
}
