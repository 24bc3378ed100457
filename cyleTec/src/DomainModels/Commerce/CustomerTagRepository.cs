/*
 * Provides the customer-tag repository on EditableLocalEntityRepository, plus a raw SQLite check
 * for whether a customer carries a named tag.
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
    public interface ICustomerTagRepository : ILocalEntityRepository, IEditableEntityRepository<CustomerTag>
    {
    }

    public class CustomerTagRepository : EditableLocalEntityRepository<CustomerTag>, ICustomerTagRepository
    {
        public CustomerTagRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        /// <summary>
        /// Joins CustomerTag to Tag and counts rows where lower(Tag.Name) equals tagName.ToLower()
        /// for the customer's Guid string. For example, "VIP" matches a stored "vip". Unlike the
        /// address check, the query has no IsDeleted filter. A null tagName throws inside the try,
        /// and that exception, like any other failure, ends in false.
        /// </summary>
        public async Task<bool> IsCustomerHaveTag(Guid customerId, string tagName)
        {
            try
            {
                string sql = "select count(CustomerId) from CustomerTag,Tag where CustomerTag.TagId = Tag.TagId and lower(Tag.Name) = ? and CustomerId = ?";
                var count = await ServiceProvider.GetService<ISQLiteService>().OpenDefaultConnection().ExecuteScalarAsync<int>(sql, tagName.ToLower(), customerId.ToString());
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
