/*
 * Holds the print options for an order document: a type, switches for the logo, notes, signature,
 * outlet info, SKU and item barcodes, plus footer text and three signee names.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class OrderPrintModel
    {
        public string Type { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowOrderNotes { get; set; }
        public bool ShowSignature { get; set; }
        public bool UseOutletInfo { get; set; }
        public bool ShowSKU { get; set; }
        public bool ShowBarcodeItem { get; set; }
        public string FooterText { get; set; }
        public string Signee1 { get; set; }
        public string Signee2 { get; set; }
        public string Signee3 { get; set; }
    }
}
