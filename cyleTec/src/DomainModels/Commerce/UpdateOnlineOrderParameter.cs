/*
 * Reports an online order's change from OldStatus to Status for a register, with a date, a reject
 * reason, the POS version and an optional server id; the reply returns an OnlineOrderState or an
 * error message.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UpdateOnlineOrderParameter
    {
        public Guid? ServerId { get; set; }
        public Guid RegisterId { get; set; }
        public Guid OrderId { get; set; }

        public string OldStatus { get; set; }
        public string Status { get; set; }
        public DateTime Date { get; set; }
        public string RejectReason { get; set; }
        public string PosVersion { get; set; }
    }

    public class UpdateOnlineOrderResponse
    {
        public string ErrorMessage { get; set; }
        public OnlineOrderState OnlineOrderState { get; set; }
    }
}
