/*
 * Drives a USB-connected printer by turning PrinterAdapter operations into command bytes, mostly
 * built by the PrintCmd SDK plus one raw size sequence, and writing them to the device's
 * connection. Each printing, cutting and alignment method reads device.Connection first and writes
 * nothing when it is null. Compound operations are built from simpler ones: feed-and-cut runs
 * FeedPaper twice and then a cut, and FeedPaper and PrintLine both go through PrintText, so they
 * share its null check and size handling.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Printsdk.Cmd;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using System.Linq;
using System.Text;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class EP802_MTAdapter : PrinterAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            // Each device gets its own new UsbConnection wrapping it.
            return new UsbConnection(device);
        }

        public override void CutPaper(PeripheralDevice device)
        {
            var conn = device.Connection;
            // The SDK builds the full cut command and the connection sends it as one write.
            if (conn != null)
                conn.Write(PrintCmd.PrintCutpaper(0));
        }

        public override void ChangeFont(PeripheralDevice device, byte font)
        {
        }

        public override void FeedAndCutPaper(PeripheralDevice device)
        {
            // Two feeds advance the paper before the cut, and each feed separately skips when
            // there is no connection.
            FeedPaper(device);
            FeedPaper(device);
            CutPaper(device);
        }

        public override void FeedAndPartialCutPaper(PeripheralDevice device)
        {
            FeedPaper(device);
            FeedPaper(device);
            PartialCutPaper(device);
        }

        public override void FeedPaper(PeripheralDevice device)
        {
            if (device.Connection != null)
            {
                // print empty
                PrintText(device, "", 1, 1);
            }
        }

        public override void OpenCashDrawer(PeripheralDevice device)
        {
        }

        public override void PartialCutPaper(PeripheralDevice device)
        {
            var conn = device.Connection;
            if (conn != null)
                conn.Write(PrintCmd.PrintMarkcutpaper(0));
        }

        public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                int width;
                if (barcodeType == BarcodeType.Qr)
                {
                    // QR codes skip the 1D table below and go straight to the SDK's QR command.
                    conn.Write(PrintCmd.PrintQrcode(data, 0, 1, 0));
                }
                else
                {
                    width = 2;
                    // Height, HRI and font values are the same for every 1D type; only the type
                    // code varies.
                    int height = 100, hri = 0, font = 2, type = 0;
                    // Maps the enum to the SDK's numeric type codes; any enum value not listed
                    // keeps type 0, the same code as Upca.
                    switch (barcodeType)
                    {
                        case BarcodeType.Ean8:
                            type = 6;
                            break;
                        case BarcodeType.Ean13:
                            type = 10;
                            break;
                        case BarcodeType.Code39:
                            type = 4;
                            break;
                        case BarcodeType.Code93:
                            type = 9;
                            break;
                        case BarcodeType.Codabar:
                            type = 2;
                            break;
                        case BarcodeType.Itf:
                            type = 3;
                            break;
                        case BarcodeType.Code128:
                            type = 5;
                            break;
                        case BarcodeType.Upca:
                            type = 0;
                            break;
                        case BarcodeType.Upce:
                            type = 1;
                            break;
                    }
                    conn.Write(PrintCmd.Print1Dbar(width, height, hri, font, type, data));
                }
                // Runs after both QR and 1D output, so every barcode is followed by the same
                // two-line feed.
                conn.Write(PrintCmd.PrintFeedline(2));
            }
        }

        public override void PrintEnter(PeripheralDevice device)
        {
        }

        public override void PrintLine(PeripheralDevice device)
        {
            if (device.Connection != null)
            {
                var builder = new StringBuilder();
                // 32 dashes for 58 mm paper; every other size, including unknown ones, gets 48.
                int length = 32;
                switch (device.PaperSize)
                {
                    case PaperSize.Mm58:
                        break;
                    default:
                        length = 48;
                        break;
                }
                for (var i = 0; i < length; ++i)
                {
                    builder.Append('-');
                }
                // Prints at normal size, so a rule line never inherits a magnification.
                PrintText(device, builder.ToString(), 1, 1);
            }
        }

        public override void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                // Only magnified text pays for the size command and its reset; normal text is
                // written alone.
                if (widthMagnifier > 1 || heightMagnifier > 1)
                {
                    // Packs the width factor minus one into the high four bits and the height
                    // factor minus one into the low four bits, for example width 2, height 3 gives
                    // 1*16+2 = 18; the result is cast to a byte.
                    var nXL = (byte)(((widthMagnifier - 1) * 16) + (heightMagnifier - 1));
                    conn.Write(new byte[] { 29, 33, nXL });
                    conn.Write(PrintCmd.PrintString(text, 0));
                    // reset to default
                    conn.Write(new byte[] { 29, 33, 0 });
                }
                else
                {
                    conn.Write(PrintCmd.PrintString(text, 0));
                }
            }
        }

        public override void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                switch (alignment)
                {
                    case HorizontalAlignment.Left:
                        conn.Write(PrintCmd.SetAlignment(0));
                        break;
                    case HorizontalAlignment.Center:
                        conn.Write(PrintCmd.SetAlignment(1));
                        break;
                    // Right and any other value not listed above all send code 2.
                    default:
                        conn.Write(PrintCmd.SetAlignment(2));
                        break;
                }
            }
        }
    }
}
