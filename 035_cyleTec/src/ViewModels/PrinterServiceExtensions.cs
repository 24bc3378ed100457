// Written for the build: the AppViewModel pieces print headers with
// PrinterService.PrintText(device, text, HorizontalAlignment, TextSize) (72 calls), an overload that the
// framework's IPrinterService lacks and no first-commit file holds. Written from those callers: the line is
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
