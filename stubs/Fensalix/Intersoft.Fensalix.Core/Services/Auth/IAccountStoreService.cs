// Stand-in for the Fensalix framework's account store: written from its callers.
namespace Intersoft.Fensalix.Services.Auth
{
    public interface IAccountStoreService : IService
    {
        void Delete(IAccount account);
    }
}
