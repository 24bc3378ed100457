/*
 * Result of creating an order: an error message and a list of voucher codes.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class CreateOrderResponse
    {
        public string ErrorMessage { get; set; }
        public List<string> VoucherCodes { get; set; }
    }
}
