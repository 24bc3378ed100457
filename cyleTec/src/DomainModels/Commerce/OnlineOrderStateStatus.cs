/*
 * States of an online order, from new through process and ready to in transit and completed, plus
 * reject, open bill and void; InTransit is stored as "intransit" without an underscore, unlike
 * FulfillmentEventStatus.InTransit.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public struct OnlineOrderStateStatus
    {
        public const string New = "new";
        public const string Reject = "reject";
        public const string Process = "process";
        public const string Ready = "ready";
        public const string InTransit = "intransit";
        public const string Completed = "completed";
        public const string OpenBill = "openbill";
        public const string Void = "void";
    }
}
