/*
 * Sends an order id and a refund total for checking; the reply carries only an error message.
 */
using System;


namespace cyleTec.DomainModels.Commerce
{
    public class CheckRefundParameter
    {
        public Guid OrderId { get; set; }
        public decimal TotalRefund { get; set; }
    }

    public class CheckRefundResponse
    {
        public string ErrorMessage { get; set; }
    }
}
