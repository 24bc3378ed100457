/*
 * Supplies two Android peripheral adapters: one gives Bluetooth devices a Bluetooth connection for
 * barcode scanners, and the other gives every device a CustomPrinterConnection. The printer
 * adapter feeds, cuts and prints images through that connection's printer object. Those methods do
 * nothing when the device's connection is of another type. Text and barcode bytes go through the
 * inherited PrintText and Write paths.
 */
using System.Threading;
using System.Threading.Tasks;

using Android.Graphics;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Connectivity;

// using Binding.CustomPrinter; (nothing of that namespace is used here, and no part holds it)

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Picks the connection by the device's connection type; only Bluetooth devices are handled here,
    /// any other type falls back to the base adapter's choice.
    /// </summary>
    public class BarcodeScannerAdapter : PeripheralAdapter, IBarcodeScannerAdapter
    {
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Bluetooth)
            {
                return new BluetoothConnection(device);
            }
    
            return base.CreateConnection(device);
        }
    }
    //Custom Printer
    public class CustomPrinterAdapter : PrinterAdapter
    {
        /// <summary>
        /// Every device gets this connection, whatever its connection type.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            return new CustomPrinterConnection(device);
        }

        public override Task<bool> ConnectAsync(PeripheralDevice device)
        {
            return base.ConnectAsync(device);
        }

		public override Task<bool> DisconnectAsync (PeripheralDevice device)
		{
			return base.DisconnectAsync (device);
		}

		/// <summary>
		/// A partial cut is the same full cut that CutPaper performs.
		/// </summary>
		public override void PartialCutPaper(PeripheralDevice device)
        {
            CutPaper(device);
        }

        public override void FeedAndPartialCutPaper(PeripheralDevice device)
        {
            FeedAndCutPaper(device);
        }

		/// <summary>
		/// Feeds one line before the cut, then blocks the calling thread for half a second.
		/// </summary>
		public override void CutPaper(PeripheralDevice device)
		{
			var conn = device.Connection as CustomPrinterConnection;
			if (conn != null)
			{
				conn.printer.Feed(1);
				conn.printer.Cut(0);
				Thread.Sleep(500);
			}
		}

		/// <summary>
		/// Font 1 is selected before every text write, so an earlier ChangeFont call does not carry
		/// over.
		/// </summary>
		public override void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			ChangeFont(device,1);
			base.PrintText(device, text, widthMagnifier, heightMagnifier);
		}

        /// <summary>
        /// Works like CutPaper but feeds four lines first.
        /// </summary>
        public override void FeedAndCutPaper(PeripheralDevice device)
        {
			var conn = device.Connection as CustomPrinterConnection;
			if (conn != null)
			{
				conn.printer.Feed(4);
				conn.printer.Cut(0);
				Thread.Sleep(500);
			}
        }

		public override void FeedPaper(PeripheralDevice device)
		{
			var conn = device.Connection as CustomPrinterConnection;
			if (conn != null)
			{
				conn.printer.Feed(2);
			}
		}

		/// <summary>
		/// Left empty, so this adapter never opens a cash drawer.
		/// </summary>
		public override void OpenCashDrawer(PeripheralDevice device)
        {
        }

		/// <summary>
		/// Only Itf barcodes are printed; any other type, or a device without a connection,
		/// produces no output.
		/// </summary>
		public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
		{
			var conn = device.Connection;
			if (conn != null)
			{
				if (barcodeType == BarcodeType.Itf)
				{
					PrintBarcode39Format2(device, barcodeType, data);
				}
			}
		}


		/// <summary>
		/// Builds four header bytes, the fourth holding the data length, then the data's character
		/// codes. For "123" the buffer starts 29, 107, 69, 3, 49, 50, 51. Data longer than 30
		/// characters, or holding any character below space or above 127, is dropped before
		/// anything is written.
		/// </summary>
		private void PrintBarcode39Format2(PeripheralDevice device, BarcodeType barcodeType, string data)
		{
			int n = 69;
			int n2 = data.Length;
			int n3 = 0;
			byte[] array = new byte[1024];
			array[n3++] = 29;
			array[n3++] = 107;
			array[n3++] = (byte)n;
			array[n3++] = (byte)n2;
			for (int j = 0; j < n2; j++)
			{
				if (data[j] > '\u007f' || data[j] < ' ')
				{
					return;
				}
			}
			if (n2 > 30)
			{
				return;
			}
			for (int j = 0; j < n2; j++)
			{
				array[n3++] = (byte)data[j];
			}
			// A line break precedes the barcode; the two properties add a trailing break and a
			// printed copy of the value.
			this.Write(device, "\n");
			this.Write(device, array);
			if (PrintLineAfterBarcode)
			{
				this.Write(device, "\n");
			}
			if (PrintBarCodeValue)
			{
				this.Write(device, data);
				this.Write(device, "\n");
			}
		}

		/// <summary>
		/// Prints only when the connection is a CustomPrinterConnection and the image loads into a
		/// bitmap.
		/// </summary>
		public override void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
		{
			CustomPrinterConnection conn = device.Connection as CustomPrinterConnection;
			if (conn != null)
			{
				if (image != null)
				{
					var bitmap = BitmapUtility.LoadAndResizeBitmap(image, width, height);
					if (bitmap != null)
					{
						bitmap = Bitmap.CreateScaledBitmap(bitmap, bitmap.Width, bitmap.Height, false);
						conn.printer.PrintImage(bitmap);
					}
				}
			}
		}
    }
}
