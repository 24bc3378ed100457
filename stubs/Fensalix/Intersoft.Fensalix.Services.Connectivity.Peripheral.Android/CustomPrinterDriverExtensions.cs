// Stand-in for the print commands of the Custom printer driver (Java API of IT.Custom.Printer.Api.Android.CustomPrinter, which 003 does not bind): written from its caller (CustomPrinterAdapter).
using IT.Custom.Printer.Api.Android;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// As every Java call of the bindings on the host stand-in, these reach no printer and do
    /// nothing.
    /// </summary>
    public static class CustomPrinterDriverExtensions
    {
        public static void Feed(this CustomPrinter printer, int lines)
        {
        }

        public static void Cut(this CustomPrinter printer, int mode)
        {
        }

        public static void PrintImage(this CustomPrinter printer, global::Android.Graphics.Bitmap bitmap)
        {
        }
    }
}
