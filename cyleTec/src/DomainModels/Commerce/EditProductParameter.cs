/*
 * AddProductParameter fields plus the Guids of the product being edited and its outlet.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class EditProductParameter : AddProductParameter
    {
        public Guid ProductId { get; set; }
        public Guid OutletId { get; set; }
    }
}
