// AppViewModel.ExecutePrintCore prints through a printer peripheral with
// printer.PrintReceiptAsync / PrintMultipleTransactionsReceiptAsync and copies its print state with
// PrinterExtension (CopyPringerData, ConvertObjectToPrinterData, CopyInvoiceNumberFromPrinter):
// the receipt goes through AppViewModel.PrintReceipt on that printer, the
// shift's transactions through AppViewModel.PrintDataAsync, and the print state is the printer's PrinterData.
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public static class PrinterExtension
    {
        /// <summary>A copy of a printer's print state, for an extra receipt copy.</summary>
        public static PrinterDataBase CopyPringerData(PrinterDataBase printerData)
        {
            return printerData != null ? printerData.Copy() : new PrinterDataBase();
        }

        public static PrinterDataBase ConvertObjectToPrinterData(object printerData)
        {
            return printerData as PrinterDataBase ?? new PrinterDataBase();
        }

        /// <summary>The copy shows the invoice number that the printer printed last.</summary>
        public static void CopyInvoiceNumberFromPrinter(PrinterDataBase from, PrinterDataBase to)
        {
            if (from != null && to != null)
                to.InvoiceNumber = from.InvoiceNumber;
        }

        /// <summary>
        /// Prints the order's receipt on this printer; the invoice number printed is kept in the print state
        /// (a copy keeps the one it was given).
        /// </summary>
        public static async Task PrintReceiptAsync(this Peripheral printer, object printerData, bool retry, OrderData data, int copyNumber = 0)
        {
            var state = printerData as PrinterDataBase;
            if (state != null && copyNumber == 0 && data != null && data.Order != null)
                state.InvoiceNumber = data.Order.OrderReference;

            var appViewModel = AppViewModel.Instance;
            if (appViewModel != null)
                await appViewModel.PrintReceipt(null, data, data != null && data.IsAutomatically, copyNumber, printer, retry);
        }

        /// <summary>Prints the register shift's transactions (the shift report) on the receipt printer.</summary>
        public static async Task PrintMultipleTransactionsReceiptAsync(this Peripheral printer, object printerData, OrderData data)
        {
            var appViewModel = AppViewModel.Instance;
            if (appViewModel != null && data != null)
                await appViewModel.PrintDataAsync(data.RegisterShiftTransactions, data.TransactionGroups, null, data.RegisterShift, data.RegisterShiftData, false);
        }
    }
}
