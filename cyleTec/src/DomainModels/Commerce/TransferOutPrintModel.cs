/*
 * Holds three switches for transfer-out printing: the barcode, the created-transfer details and
 * the SKU.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class TransferOutPrintModel
    {
        public bool ShowBarcode { get; set; }
        public bool ShowCreatedTransfer { get; set; }
        public bool ShowSKU { get; set; }
    }
}
