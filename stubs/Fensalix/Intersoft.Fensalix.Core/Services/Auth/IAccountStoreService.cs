// Stand-in for the Fensalix framework's account store: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Auth
{
    public interface IAccountStoreService : IService
    {
        /// <summary>(WebApiAuthenticator) keeps the account for the service, in place of the one kept before.</summary>
        void Save(IAccount account, string serviceId);

        /// <summary>(WebApiAuthenticator) the accounts kept for the service.</summary>
        IEnumerable<IAccount> FindAccountsForService(string serviceId);

        void Delete(IAccount account);
    }
}
