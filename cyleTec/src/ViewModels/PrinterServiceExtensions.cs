// AppViewModel prints headers with
// PrinterService.PrintText(device, text, HorizontalAlignment, TextSize), an overload that the
// framework's IPrinterService lacks: the line is
// printed with the given alignment and a magnifier for the size, and the printer goes back to left alignment.
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;

namespace cyleTec.ViewModels
{
    public static class PrinterServiceExtensions
    {
        public static void PrintText(this IPrinterService printerService, PeripheralDevice device, string text, HorizontalAlignment alignment, TextSize size)
        {
            int magnifier = GetMagnifier(size);
            printerService.SetAlignment(device, alignment);
            printerService.PrintText(device, text, magnifier, magnifier);
            printerService.SetAlignment(device, HorizontalAlignment.Left);
        }

        /// <summary>
        /// A two-column row (left text, right text) in the given alignment and size, as the card slips print
        /// their terminal and merchant ids (AppViewModel.PrintJalrania); the printer goes back to left alignment.
        /// </summary>
        public static void PrintText(this IPrinterService printerService, PeripheralDevice device, string left, string right, int rowWidth, bool enableElipsis, HorizontalAlignment alignment, TextSize size)
        {
            int magnifier = GetMagnifier(size);
            printerService.SetAlignment(device, alignment);
            printerService.PrintText(device, left, right, rowWidth, enableElipsis, magnifier, magnifier);
            printerService.SetAlignment(device, HorizontalAlignment.Left);
        }

        /// <summary>
        /// A receipt row (AppViewModel.PrintReceipt): with alignFromBothSide the left text starts the row and the right
        /// text ends it, padded to rowWidth; without it the two are printed one after the other.
        /// </summary>
        public static void PrintText(this IPrinterService printerService, PeripheralDevice device, string left, string right, int rowWidth, bool alignFromBothSide)
        {
            if (alignFromBothSide)
                printerService.PrintText(device, left, right, rowWidth, true, 1, 1);
            else
                printerService.PrintText(device, (left ?? string.Empty) + (string.IsNullOrEmpty(right) ? string.Empty : " " + right), 1, 1);
        }

        /// <summary>PrintBarcode with the argument names AppViewModel.PrintReceipt uses (printerDevice, barcodeType, barcodeData).</summary>
        public static void PrintBarcode(this IPrinterService printerService, PeripheralDevice printerDevice, BarcodeType barcodeType, string barcodeData)
        {
            printerService.PrintBarcode(printerDevice, barcodeType, barcodeData);
        }

        /// <summary>Character magnifier for a text size: Small and Medium print at 1, Large at 2, ExtraLarge at 3.</summary>
        public static int GetMagnifier(TextSize size)
        {
            switch (size)
            {
                case TextSize.Large:
                    return 2;
                case TextSize.ExtraLarge:
                    return 3;
                default:
                    return 1;
            }
        }
    }
}
