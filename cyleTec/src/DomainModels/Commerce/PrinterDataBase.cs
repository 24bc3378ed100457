// The per-printer print state that AppViewModel.ExecutePrintCore keeps on a
// printer peripheral (Peripheral.PrinterData) and copies for extra receipt copies (PrinterExtension):
// the answer to the print prompt and the invoice number last printed.
namespace cyleTec.DomainModels.Commerce
{
    public class PrinterDataBase
    {
        /// <summary>The answer to the "print?" prompt ("True"/"False"), null while none is given.</summary>
        public object ExecuteExtra { get; set; }

        /// <summary>The invoice number of the receipt last printed, so that copies show the same one.</summary>
        public string InvoiceNumber { get; set; }

        public PrinterDataBase Copy()
        {
            return (PrinterDataBase)MemberwiseClone();
        }
    }
}
