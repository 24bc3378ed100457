/*
 * Kinds of attached devices, such as printers, scanners, displays, card readers and scales. "edc"
 * is the end of "apos_edc", and "printer" is the end of "integrated_printer", so EndsWith or
 * Contains tests match both values of each pair.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PeripheralType
    {
        public const string Printer = "printer";
        public const string BarcodeScanner = "barcode_scanner";
        public const string StarMPop = "star_mpop";
        public const string CardReader = "card_reader";
        public const string CustomerDisplay = "customer_display";
        public const string KitchenDisplay = "kitchen_display";
        public const string PointOfOrder = "point_order";
        public const string NfcCardReader = "nfc_card_reader";
        public const string Edc = "edc";
        public const string BillAcceptor = "bill_acceptor";
        public const string IoT = "iot";
        public const string IntegratedPrinter = "integrated_printer";
        public const string Scale = "scale";
        public const string AposEdc = "apos_edc";
    }
}
