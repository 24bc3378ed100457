/*
 * Identifies one store by id for a store data request.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class StoreDataParameter
    {
        public Guid StoreId { get; set; }
    }
}
