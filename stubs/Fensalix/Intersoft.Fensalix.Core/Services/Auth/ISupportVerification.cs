// Stand-in for the Fensalix framework's verifying authenticator: written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Auth
{
    public interface ISupportVerification
    {
        Task VerifyAsync(IAccount account);
    }
}
