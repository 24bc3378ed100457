/*
 * Kinds of payment activity: charge, inquire, notification, refund, void and import; "void" equals
 * PartnerPropertyStatus.Void and OrderStatus.Void.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentActivityType
    {
        public const string Charge = "charge";
        public const string Inquire = "inquire";
        public const string Notification = "notification";
        public const string Refund = "refund";
        public const string Void = "void";
        public const string Import = "import";
    }
}
