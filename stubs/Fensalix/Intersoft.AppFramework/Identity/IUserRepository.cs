// Stand-in for the Fensalix framework's Identity.IUserRepository (logs an account in and out at the web API): written from its callers.
using System.Threading.Tasks;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework.Identity
{
    public interface IUserRepository
    {
        Task<bool> LoginAsync(IAccount account);
        Task<bool> LogoutAsync(IAccount account);
    }
}
