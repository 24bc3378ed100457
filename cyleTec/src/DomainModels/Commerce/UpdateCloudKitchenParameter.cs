/*
 * Reports a status change for an order with the old and new status, a date and a reject reason;
 * the reply returns a CloudKitchenState or an error message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UpdateCloudKitchenParameter
    {
        public Guid OrderId { get; set; }

        public string OldStatus { get; set; }
        public string Status { get; set; }
        public DateTime Date { get; set; }
        public string RejectReason { get; set; }
    }

    public class UpdateCloudKitchenResponse
    {
        public string ErrorMessage { get; set; }
        public CloudKitchenState CloudKitchenState { get; set; }
    }
}
