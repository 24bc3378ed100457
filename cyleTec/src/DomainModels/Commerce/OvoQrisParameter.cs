/*
 * Collects payment and refund data for an OVO QRIS exchange in one property bag: terminal and
 * merchant ids, amount, trace numbers, order and store keys, line items and raw send and receive
 * maps. The class has no logic, so callers fill just the fields their call needs. The struct below
 * names two charge modes as string constants.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using System.Collections.Generic;

    public class OvoQrisParameter
    {
        public string Tid { get; set; }

        public string Mid { get; set; }

        public int Amount { get; set; }

        public string TraceNo { get; set; }

        public string TransactionDate { get; set; }

        public string AllowedSources { get; set; }

        public string RefNo { get; set; }

        public int InquiryCount { get; set; }

        public string RefundTraceNo { get; set; }

        public List<TransactionRefundRequest> Transaction { get; set; }

        /// <summary>
        /// Nullable, unlike the other Guid keys, so an absent POS order can be held as null.
        /// </summary>
        public Guid? PosOrderId { get; set; }

        public Guid OrderId { get; set; }

        public Guid StoreId { get; set; }

        public Guid RegisterId { get; set; }

        public string Channel { get; set; }

        public string Currency { get; set; }

        public int PaymentGatewayServiceId { get; set; }

        public List<OvoQrisPaymentItem> PaymentItems { get; set; }

        public string Description { get; set; }

        public string AcquirementId { get; set; }

        public Guid RefundId { get; set; }

        public int Counter { get; set; }

        public string DeviceId { get; set; }

        /// <summary>
        /// Values are typed as object, so readers must cast what they take out.
        /// </summary>
        public Dictionary<string, object> Send { get; set; }

        public Dictionary<string, object> Received { get; set; }
    }

    public struct OvoChargeModes
    {
        public const string OvoQris = "ovo_qris";
        public const string OvoClassic = "ovo_classic";
    }
}
