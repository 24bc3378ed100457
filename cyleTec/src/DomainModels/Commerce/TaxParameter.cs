/*
 * Sets a store's tax percentage and its TaxInclusive flag; the reply carries only an error
 * message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class EditTaxResponse
    {
        public string ErrorMessage { get; set; }
    }

    public class EditTaxParameter
    {
        public bool TaxInclusive { get; set; }
        public double TaxPercentage { get; set; }
        public Guid StoreId { get; set; }
    }
}
