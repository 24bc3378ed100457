/*
 * Repository contract for Discount entities keyed by Guid, adding one asynchronous query that
 * returns the active discounts as a list.
 */
using Intersoft.AppFramework.ModelServices;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace cyleTec.DomainModels.Commerce
{
    public interface IDiscountRepository : IEditableEntityRepository<Discount, Guid>
    {
        Task<List<Discount>> GetActiveDiscountsAsync();
    }
}
