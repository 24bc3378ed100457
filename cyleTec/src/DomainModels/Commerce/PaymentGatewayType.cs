/*
 * Scopes of a payment gateway: in store, online, or all; the value "all" is also used in
 * PayoutType and PrinterType.
 */
using Intersoft.Fensalix;
using System.Resources;

namespace cyleTec.DomainModels.Commerce
{
    public struct PaymentGatewayType
    {
        public const string InStore = "in_store";
        public const string Online = "online";
        public const string All = "all";
    }
}
