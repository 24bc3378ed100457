/*
 * Request naming a product and an outlet by Guid; unset values stay Guid.Empty.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class CheckProductStockParameter
    {
        public Guid ProductId { get; set; }        
        public Guid OutletId { get; set; }
    }
}
