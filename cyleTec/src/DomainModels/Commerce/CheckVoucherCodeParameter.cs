/*
 * Request pairing a PaymentTypeId Guid with a VoucherCode string, neither validated here.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class CheckVoucherCodeParameter
    {
        public Guid PaymentTypeId { get; set; }
        public string VoucherCode { get; set; }
    }
}
