/*
 * Saves TID and MID values for a payment gateway identified by an integer id, against a store, a
 * register and an outlet, with the register and outlet names sent alongside their ids. The reply
 * carries only an error message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class SetPaymentGatewayServiceTidMidResponse
    {
        public string ErrorMessage { get; set; }
    }

    public class SetPaymentGatewayServiceTidMidRequest
    {
        public string TID { get; set; }
        public string MID { get; set; }
        public Guid StoreId { get; set; }
        public int PaymentGatewayId { get; set; }
        public Guid RegisterId { get; set; }
        public string RegisterName { get; set; }
        public Guid OutletId { get; set; }
        public string OutletName { get; set; }
    }
}
