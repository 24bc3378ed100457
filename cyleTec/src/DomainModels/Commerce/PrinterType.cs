/*
 * Printer roles; three combined roles end in "_receipt", so a Contains("receipt") test matches
 * them as well as Receipt, while All is stored as "all".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PrinterType
    {
        public const string Label = "label";
        public const string Order = "order";
        public const string Receipt = "receipt";
        public const string Kitchen = "kitchen";
        public const string KitchenAndReceipt = "kitchen_receipt";
        public const string OrderAndReceipt = "order_receipt";
        public const string LabelAndReceipt = "label_receipt";
        public const string Fulfillment = "fulfillment";
        public const string All = "all";
    }
}
