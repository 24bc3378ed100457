/*
 * Asks for the status of one draft order by id; the reply holds that status as a string or an
 * error message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class GetDraftOrderStatusRequest
    {
        public Guid OrderId { get; set; }
    }

    public class GetDraftOrderStatusResponse
    {
        public string ErrorMessage { get; set; }
        public string OrderStatus { get; set; }
    }
}
