/*
 * Maps the generic printer adapter operations onto the SDK's PrinterAPI held by each
 * GalmeniaConnection. Adapter methods cast the device's connection to GalmeniaConnection and do
 * nothing when the cast fails. Text goes through PrintString in UTF8, and each result is passed to
 * CheckStatus, which marks the connection lost and throws on failure. GalmeniaConnection connects
 * asynchronously: it picks a USB device from a fixed list of product and vendor ID pairs, awaits
 * permission, then calls PrinterAPI.Connect. Its own Write overrides are empty.
 */
using System;
using Android.Graphics;
using Com.Talvafen.Print.IO;
// using Intersoft.Fensalix.Log; (nothing of that namespace is used here, and no part holds it)
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Android;
using Com.Talvafen.Print.Escpos;
using System.Threading.Tasks;
using Application = Android.App.Application;
using Android.Hardware.Usb;
using System.Linq;
using System.Text;
using Encoding=System.Text.Encoding;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Printer adapter for the TALVAFEN ESC/POS SDK. Paper control, barcodes, images and alignment
    /// go through the SDK's PrinterAPI; text goes through PrintString, and only the size commands
    /// are sent as raw bytes through the base Write.
    /// </summary>
    public class GalmeniaPrinterAdapter: PrinterAdapter
    {
        protected override IPeripheralConnection CreateConnection(
            PeripheralDevice device)
        {
            // Each device gets an GalmeniaConnection, which owns the PrinterAPI instance used by every
            // method below.
            return new GalmeniaConnection(device);
        }

        public override Task<bool> ConnectAsync(PeripheralDevice device)
        {
            return base.ConnectAsync(device);
        }

        public override Task<bool> DisconnectAsync(PeripheralDevice device)
        {
            return base.DisconnectAsync(device);
        }

        public override void ChangeFont(PeripheralDevice device, Byte font)
        {
        }

        public override void PrintText(PeripheralDevice device, String text,
            Int32 widthMagnifier = 1, Int32 heightMagnifier = 1)
        {
            // This method only requires a connection of any type, but the private Write it calls
            // does nothing unless that connection is a GalmeniaConnection.
            if (device.Connection != null)
            {
                if (widthMagnifier > 1 || heightMagnifier > 1)
                {
                    // Packs the magnifiers as the ESC/POS GS ! command expects, with width minus
                    // one in the high nibble and height minus one in the low nibble. Width 2 and
                    // height 3 give 16*1 + 2 = 18 (0x12). When both are 1 this branch is skipped
                    // and the text prints at normal size.
                    var sizeMx = 16 * (widthMagnifier - 1) +
                                 (heightMagnifier - 1);
                    var size = (Byte)sizeMx;
                    base.Write(device, new Byte[] { 0x1D, 0x21, size });
                    this.Write(device, text);
                    // Resets the character size to normal so later output is not enlarged; if the
                    // text write throws, this reset is not sent.
                    base.Write(device, new Byte[] { 0x1D, 0x21, 0x00 });
                    return;
                }

                this.Write(device, text);
            }
        }

        public override void PartialCutPaper(PeripheralDevice device)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                // The partial and full cut variants issue the same commands, one feed and then
                // CutPaper(66, 0). The Feed variants differ only in using four feeds before the
                // cut.
                connection.Printer.PrintFeed();
                connection.Printer.CutPaper(66, 0);
            }
        }

        public override void FeedAndPartialCutPaper(PeripheralDevice device)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                connection.Printer.PrintFeed();
                connection.Printer.PrintFeed();
                connection.Printer.PrintFeed();
                connection.Printer.PrintFeed();
                connection.Printer.CutPaper(66, 0);
            }
        }

        public override void CutPaper(PeripheralDevice device)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                connection.Printer.PrintFeed();
                connection.Printer.CutPaper(66, 0);
            }
        }

        public override void FeedAndCutPaper(PeripheralDevice device)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                connection.Printer.PrintFeed();
                connection.Printer.PrintFeed();
                connection.Printer.PrintFeed();
                connection.Printer.PrintFeed();
                connection.Printer.CutPaper(66, 0);
            }
        }

        public override void FeedPaper(PeripheralDevice device)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                // Two feeds, with no cut.
                connection.Printer.PrintFeed();
                connection.Printer.PrintFeed();
            }
        }

        /// <summary>
        /// Opening the cash drawer and PrintEnter produce no output here.
        /// </summary>
        public override void OpenCashDrawer(PeripheralDevice device)
        {
        }

        public override void PrintEnter(PeripheralDevice device)
        {
        }

        public override void PrintBarcode(PeripheralDevice device,
            BarcodeType barcodeType, String data)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                // Each barcode type maps to its own type code for PrintBarCode, with the data
                // length passed alongside. A type not listed prints no barcode but still reaches
                // the text write below.
                switch (barcodeType)
                {
                    case BarcodeType.Codabar:
                        connection.Printer.PrintBarCode(0x47, data.Length, data);
                        break;
                    case BarcodeType.Code128:
                        connection.Printer.PrintBarCode(0x49, data.Length, data);
                        break;
                    case BarcodeType.Code39:
                        connection.Printer.PrintBarCode(0x45, data.Length, data);
                        break;
                    case BarcodeType.Code93:
                        connection.Printer.PrintBarCode(0x48, data.Length, data);
                        break;
                    case BarcodeType.Ean13:
                        connection.Printer.PrintBarCode(0x43, data.Length, data);
                        break;
                    case BarcodeType.Ean8:
                        connection.Printer.PrintBarCode(0x44, data.Length, data);
                        break;
                    case BarcodeType.Interleaved2Of5:
                        connection.Printer.PrintBarCode(0x46, data.Length, data);
                        break;
                    case BarcodeType.UpcA:
                        connection.Printer.PrintBarCode(0x41, data.Length, data);
                        break;
                    case BarcodeType.Upc_E:
                        connection.Printer.PrintBarCode(0x42, data.Length, data);
                        break;
                }

                // The data is also printed as plain text after the barcode. That write goes
                // through CheckStatus, so a failed status throws here. For the listed types, a
                // null data string throws at data.Length before anything is printed.
                Write(device, data);
            }
        }

        public override void PrintImage(PeripheralDevice device, Byte[] image,
            Int32 width, Int32 height)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                if (image != null)
                {
                    // Decodes the image bytes at the requested size. Null input or a null result
                    // prints nothing and raises no error.
                    var resizedBitmap = BitmapUtility.LoadAndResizeBitmap(image,
                            width, height);
                    if (resizedBitmap != null)
                    {
                        // Rescales to the bitmap's own width and height with filtering off, giving
                        // a new bitmap of the same size that is then sent as a raster image.
                        resizedBitmap = Bitmap.CreateScaledBitmap(resizedBitmap,
                            resizedBitmap.Width, resizedBitmap.Height, false);

                        connection.Printer.PrintRasterBitmap(resizedBitmap);
                    }
                }
            }
        }

        public override void PrintLine(PeripheralDevice device)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                // Line width in characters follows the paper: 32 dashes on 58 mm paper and 48 on
                // any other size.
                if (device.PaperSize == PaperSize.Paper58Mm)
                    Write(device, '-', 32);
                else
                    Write(device, '-', 48);
            }
        }

        public override void SetAlignment(PeripheralDevice device,
            HorizontalAlignment alignment)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                // Align modes 0, 1 and 2 are left, center and right. Any alignment other than Left
                // or Center, including values outside the enum, becomes right.
                if (alignment == HorizontalAlignment.Left)
                {
                    connection.Printer.SetAlignMode(0);
                }
                else if (alignment == HorizontalAlignment.Center)
                {
                    connection.Printer.SetAlignMode(1);
                }
                else
                {
                    connection.Printer.SetAlignMode(2);
                }
            }
        }

        private void Write(PeripheralDevice device, String content)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                // All text output goes through PrintString with UTF8 encoding, and its return code
                // is checked right after.
                var code = connection.Printer.PrintString(content, "UTF8");
                CheckStatus(connection, code);
            }
        }

        private void Write(PeripheralDevice device, Char chr, Int32 repeatCount)
        {
            var connection = device.Connection as GalmeniaConnection;
            if (connection != null)
            {
                var s = new StringBuilder();
                // A repeat count of zero prints an empty string; a negative count makes Append
                // throw ArgumentOutOfRangeException.
                s.Append(chr, repeatCount);

                var code = connection.Printer.PrintString(s.ToString(), "UTF8");
                CheckStatus(connection, code);
            }
        }

        private void CheckStatus(GalmeniaConnection connection, Int32 status)
        {
            // The API status is checked before the write's own return code, so a matching status
            // value fails the call even when the write succeeded. Either failure marks the
            // connection lost and throws, and the exception propagates out of PrintText,
            // PrintBarcode and PrintLine to their callers.
            var printerStatus = connection.Printer.Status;
            if (printerStatus == 1913796126)
            {
                connection.ConnectionLost();
                throw new Exception("Printer error");
            }

            if (status < 0)
            {
                connection.ConnectionLost();
                throw new Exception("Error printing : Write failed");
            }
        }
    }
}

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Owns the PrinterAPI that GalmeniaPrinterAdapter prints through. Its connection state is set
    /// only from the results of the permission request and of the API's Connect and Disconnect.
    /// </summary>
    public class GalmeniaConnection: PeripheralConnection
    {
        private PrinterAPI _printer;

        internal PrinterAPI Printer
        {
            get { return _printer; }
            set { _printer = value; }
        }

        public GalmeniaConnection(PeripheralDevice device)
            : base(device)
        {
            // One API instance lives as long as the connection and is reused by every Connect and
            // Disconnect.
            _printer = new PrinterAPI();
        }

        /// <summary>
        /// Because this is async void, the caller regains control at the first await and cannot
        /// observe completion or exceptions; progress shows only through state changes. A call
        /// while already Connected does nothing.
        /// </summary>
        protected override async void Connect(PeripheralDevice device)
        {
            if (State != ConnectionState.Connected)
            {
                SetState(ConnectionState.Connecting);

                if (await CheckPermission())
                {
                    // A result of 0 means success. Any other value, like a refused permission,
                    // leaves the state Disconnected.
                    var connectResult = _printer.Connect(
                        new USBAPI(Application.Context));

                    if (connectResult == 0)
                    {
                        SetState(ConnectionState.Connected);
                    }
                    else
                    {
                        SetState(ConnectionState.Disconnected);
                    }
                }
                else
                {
                    SetState(ConnectionState.Disconnected);
                }

            }
        }

        private async Task<Boolean> CheckPermission()
        {
            var manager = (UsbManager)
                Application.Context.GetSystemService("usb");
            
            if (manager.DeviceList != null && manager.DeviceList.Any())
            {
                UsbDevice foundDevice = null;
                foreach (var item in manager.DeviceList)
                {
                    foundDevice = item.Value;
                    // Stops at the first device that matches one of the known product and vendor
                    // ID pairs. When none matches, the loop still leaves the last enumerated
                    // device in foundDevice, so permission is requested for that device.
                    if ((foundDevice.ProductId == 30016 &&
                         foundDevice.VendorId == 1155) ||
                        (foundDevice.ProductId == 30017 &&
                         foundDevice.VendorId == 1157) ||
                        (foundDevice.ProductId == 30084 &&
                         foundDevice.VendorId == 6790) ||
                        (foundDevice.ProductId == 5120 &&
                         foundDevice.VendorId == 3544) ||
                        (foundDevice.ProductId == 7540 &&
                         foundDevice.VendorId == 483))
                        break;
                }

                // foundDevice is non-null whenever the list had an entry with a value. An empty or
                // missing list returns false without asking for permission.
                if (foundDevice != null)
                {
                    var usbService = new UsbService();
                    // The awaited permission result decides whether Connect is attempted. The
                    // chosen device is not passed to PrinterAPI, which receives a new USBAPI
                    // instead.
                    return await usbService.RequestPermission(foundDevice);
                }
            }

            return false;
        }

        protected override void Disconnect()
        {
            // The state moves to Disconnected only when the API returns 0; otherwise it stays as
            // it was.
            if (_printer.Disconnect() == 0)
            {
                SetState(ConnectionState.Disconnected);
            }
        }

        /// <summary>
        /// Returns null; connecting is handled directly in Connect.
        /// </summary>
        protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return null;
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            return null;
        }

        /// <summary>
        /// These string, character and byte writes do nothing here. GalmeniaPrinterAdapter sends
        /// its text through Printer.PrintString instead.
        /// </summary>
        public override void Write(String str)
        {
        }

        public override void Write(Char chr, Int32 repeatCount)
        {
        }

        public override void Write(Byte[] @out)
        {
        }
    }
}
