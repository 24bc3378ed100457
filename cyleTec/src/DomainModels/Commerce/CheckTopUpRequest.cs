/*
 * Asks whether an order can be topped up; the reply gives a yes or no flag and an error message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class CheckTopUpRequest
    {
        public Guid OrderId { get; set; }
    }

    public class CheckTopUpResponse
    {
        public bool CanTopUp { get; set; }
        public string ErrorMessage { get; set; }
    }
}
