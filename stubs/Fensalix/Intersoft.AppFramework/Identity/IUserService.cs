// Stand-in for the Fensalix framework's IUserService (the signed-in user): written from its callers.
using System.Threading.Tasks;

namespace Intersoft.AppFramework.Identity
{
    public interface IUserService
    {
        IUser GetCurrentUser();
        T GetCurrentUser<T>() where T : class, IUser;
        Task SetCurrentUser(IUser user);
        Task<bool> LogoutAsync(Intersoft.Fensalix.IAccount account);
    }
}
