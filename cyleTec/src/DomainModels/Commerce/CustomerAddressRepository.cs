/*
 * Provides the customer-address repository on EditableLocalEntityRepository, plus a check that
 * queries the default SQLite connection directly for a customer address in a given country.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public interface ICustomerAddressRepository : ILocalEntityRepository, IEditableEntityRepository<CustomerAddress>
    {
    }

    public class CustomerAddressRepository : EditableLocalEntityRepository<CustomerAddress>, ICustomerAddressRepository
    {
        public CustomerAddressRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        /// <summary>
        /// Counts non-deleted CustomerAddress rows joined to Address where Country equals country
        /// and CustomerId equals the Guid's string form, in that parameter order. A null country is
        /// sent as an empty string, and any count above zero returns true. Every exception,
        /// including one from resolving the service or opening the connection, is swallowed and
        /// yields false, so false means either no match or a failed query.
        /// </summary>
        public async Task<bool> IsCustomerInCountry(Guid customerId, string country)
        {
            try
            {
                string sql = "select count(CustomerId) from CustomerAddress,Address where CustomerAddress.AddressId = Address.AddressId and CustomerAddress.IsDeleted = 0 and Address.Country = ? and CustomerId = ?";
                var count = await ServiceProvider.GetService<ISQLiteService>().OpenDefaultConnection().ExecuteScalarAsync<int>(sql, country ?? string.Empty, customerId.ToString());
                if (count > 0)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }
    }
}
