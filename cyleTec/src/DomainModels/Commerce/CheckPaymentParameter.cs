/*
 * Input for checking an order's payment: a free-form parameter string plus register and order
 * Guids.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class CheckPaymentParameter
    {
        public string Parameter { get; set; }
        public Guid RegisterId { get; set; }
        public Guid OrderId { get; set; }
    }
}
