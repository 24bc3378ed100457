/*
 * Turns receipt-printing calls for text, columns, rules, barcodes, images, paper cuts and the cash
 * drawer into ESC/POS byte commands and sends them to a peripheral device. All output goes through
 * the Write overloads. When batch printing is on, they append to the device's batch buffer, and
 * EndBatch later sends that buffer in one write. Otherwise they write straight to the device's
 * connection. When the device uses image printing, PrinterImageFactory draws text into a View,
 * which is captured as a Bitmap and sent as 24-dot raster stripes built by RecollectSlice and
 * ShouldPrint. Otherwise text is written as bytes, together with size, alignment and GBK
 * Chinese-mode commands. Most public methods do nothing when the device has no connection.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using System.Linq;
using System.Text;
using Android.Views;
using Android.Graphics;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Base adapter for ESC/POS receipt printers. Subclasses override the virtual members, and the
	/// column layouts check for StarMPopAdapter to reserve extra width.
	/// </summary>
	public class PrinterAdapter : PeripheralAdapter, IPrinterAdapter
	{
		#region Esc/Pos Command Constants

		/// <summary>
		/// ESC and GS are the ESC/POS prefix bytes 27 and 29 that start the commands below.
		/// </summary>
		static byte ESC = 27, GS = 29;
		static byte[] CommonFeedLineCommand = new byte[] { 10 };
		/// <summary>
		/// GS V 0 is the full cut and GS V 1 the partial cut.
		/// </summary>
		static byte[] CutPageCommand = new byte[] { GS, 86, 0 };
		static byte[] PartialCutPaperCommand = new byte[] { GS, 86, 1 };
		static byte[] InitializePrinterCommand = new byte[] { ESC, 64 };

		/// <summary>
		/// ESC * 33 selects 24-dot double-density bit image mode. PrintImage and PrintImageCore
		/// follow it with a two-byte width and then three bytes per column.
		/// </summary>
		internal static byte[] SelectBitImageModeCommand = new byte[] { 0x1B, 0x2A, 33 };
		/// <summary>
		/// ESC 3 n sets the line spacing to n dots. A spacing of 24 makes stacked image stripes
		/// touch with no gap, and 30 is restored after each image.
		/// </summary>
		internal static byte[] SetLineSpacing_30_Command = new byte[] { ESC, 51, 30 };
		internal static byte[] SetLineSpacing_24_Command = new byte[] { ESC, 51, 24 };
		internal static byte[] FeedLineCommand = new byte[] { 0x0a };
		#endregion

		/// <summary>
		/// Builds the Views that are rendered in image-printing mode. SetAlignment stores the
		/// chosen alignment on it.
		/// </summary>
		private PrinterImageFactory _factory;

		public PrinterAdapter()
		{
			Factory = new PrinterImageFactory();
		}

		protected PrinterImageFactory Factory
		{
			get { return this._factory; }
			set { this._factory = value; }
		}

		/// <summary>
		/// When a subclass returns true, the barcode methods add a line feed right after the
		/// barcode command.
		/// </summary>
		public virtual bool PrintLineAfterBarcode
		{
			get { return false; }
		}

		/// <summary>
		/// When true, the barcode methods also print the barcode data as plain text on its own line
		/// under the barcode.
		/// </summary>
		public virtual bool PrintBarCodeValue
		{
			get { return true; }
		}

		#region Common Functions
		/// <summary>
		/// Convert string to bytes
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		private byte[] ToByte(string str)
		{
			// ASCII encoding replaces any character above 127 with '?'. WriteText and the column
			// layouts rely on this to spot non-ASCII characters.
			return Encoding.ASCII.GetBytes(str);
		}

		/// <summary>
		/// Convert char to bytes
		/// </summary>
		/// <param name="chr"></param>
		/// <param name="repeatCount"></param>
		/// <returns></returns>
		public byte[] ToByte(char chr, int repeatCount)
		{
			// A repeatCount of zero or less still yields the single character. For example,
			// ToByte('-', 3) gives the bytes 45, 45, 45.
			if (repeatCount > 0)
			{
				StringBuilder sBuilder = new StringBuilder();
				sBuilder.Append(chr, repeatCount);
				return Encoding.ASCII.GetBytes(sBuilder.ToString());
			}
			else
				return Encoding.ASCII.GetBytes(chr.ToString());
		}

		/// <summary>
		/// Batch mode takes precedence over the connection, and with neither the content is dropped
		/// silently. In batch mode the string goes into the buffer as ASCII bytes, but it is handed
		/// to the connection as a string.
		/// </summary>
		internal virtual void Write(PeripheralDevice device, string content)
		{
			if (device.IsBatchPrinting)
				device.AddBatchData(ToByte(content));
			else if (device.Connection != null)
				device.Connection.Write(content);
		}

		private void Write(PeripheralDevice device, char chr, int repeatCount)
		{
			if (device.IsBatchPrinting)
				device.AddBatchData(ToByte(chr, repeatCount));
			else if (device.Connection != null)
				device.Connection.Write(chr, repeatCount);
		}

		/// <summary>
		/// Same routing for raw command bytes, which most ESC/POS commands in this class use.
		/// </summary>
		internal void Write(PeripheralDevice device, byte[] content)
		{
			if (device.IsBatchPrinting)
				device.AddBatchData(content);
			else if (device.Connection != null)
				device.Connection.Write(content);
		}

		protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
		{
			// Any connection type other than Bluetooth or Ethernet gets a USB connection.
			switch (device.ConnectionType)
			{
				case ConnectionType.Bluetooth:
					return new BluetoothConnection(device);
				case ConnectionType.Ethernet:
					return new EthernetConnection(device);
				case ConnectionType.Usb:
				default:
					return new UsbConnection(device);
			}
		}

		/// <summary>
		/// Set font
		/// </summary>
		public virtual void ChangeFont(PeripheralDevice device, byte font)
		{
            var connection = device.Connection;
			if (connection != null)
			{
				// ESC ! n selects the print mode byte. It is skipped in image mode because text
				// there is drawn into a bitmap.
				byte[] setFontCommand = new byte[] { 27, 33, font };
				if (!device.UseImagePrinting)
					this.Write(device, setFontCommand);
			}
		}

		protected virtual void WriteText(PeripheralDevice device, string text)
		{
			// For text that IsChinese accepts, the printer is put into Chinese character mode (FS
			// &). Each character is then written separately, and the mode is cancelled (FS .) at
			// the end.
			if (IsChinese(text))
			{
				Encoding enc = Encoding.GetEncoding(936);
				this.Write(device, new byte[] { 28, 38 });
				// For ordinary chars, ASCII encoding gives one byte per char, so byte i lines up
				// with text[i]. A '?' byte marks a non-ASCII char, which is re-encoded from the
				// original text with code page 936 (GBK). A literal '?' also takes this path.
				byte[] buffer = Encoding.ASCII.GetBytes(text);
				int chNum = 0;
				for (int i = 0; i < buffer.Length; i++)
				{
					byte b = (byte)buffer[i];
					if (b == 63)
					{
						string s = text[chNum].ToString();
						byte[] gb = enc.GetBytes(s);
						this.Write(device, gb);
					}
					else
					{
						this.Write(device, new byte[] { b });
					}
					chNum += 1;
				}
				this.Write(device, new byte[] { 28, 46 });
			}
			else { 
				this.Write(device, text);
			}
		}

		/// <summary>
		/// Print text
		/// </summary>
		/// <param name="text"></param>
		/// <param name="widthMagnifier"></param>
		/// <param name="heightMagnifier"></param>
		public virtual void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
        {
            var connection = device.Connection;
			if (connection != null)
			{
				// In image mode the magnifiers are ignored, and the text is drawn into a View and
				// printed as a bitmap.
				if (device.UseImagePrinting)
				{
					View view = Factory.CreateSimpleView(device, text);
					PrintImage(device, PrinterImageFactory.ScreenShot(view));
				}
				else
				{
					if (widthMagnifier > 1 || heightMagnifier > 1)
					{
						// GS ! n takes the width factor minus one in the high nibble and the
						// height factor minus one in the low nibble. For example, widthMagnifier 2
						// and heightMagnifier 3 give 16 + 2 = 18 (0x12).
						int w = 16 * (widthMagnifier - 1);
						int h = heightMagnifier - 1;
						byte s = (byte)(w + h);
						this.Write(device, new byte[] { GS, 0x21, s });
						WriteText(device, text);
						// Resets to normal size so later text is not magnified.
						this.Write(device, new byte[] { GS, 0x21, 0 });
					}
					else
						WriteText(device, text);
				}
			}
		}

		public bool IsChinese(string text)
		{
		   // Null or empty text is never Chinese. Otherwise one char in the checked range is
		   // enough to return true.
		   if (string.IsNullOrEmpty(text))
			return false;
		  else if (text.Any(c => c >= 0x4E00 && c <= 0x2FA1F))
			return true;
		  else
			return false;
		}

		public int GetChineseCharCount(string text)
		{
			int count = 0;
			// Counts '?' bytes after ASCII encoding, so every non-ASCII char and every literal '?'
			// adds one.
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			foreach (var buffer in bytes)
			{
				if (buffer == 0X3F)
					count += 1;
			}
			return count;
		}
		/// <summary>
		/// Print text into two columns
		/// </summary>
		/// <param name="left"></param>
		/// <param name="right"></param>
		/// <param name="rowWidth"></param>
		/// <param name="enableElipsis"></param>
		/// <param name="widthMagnifier"></param>
		/// <param name="heightMagnifier"></param>
		public virtual void PrintText(PeripheralDevice device, string left, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			if (device.Connection != null)
			{
				if (device.UseImagePrinting)
				{
					View view = Factory.CreateLeftRightLayoutView(device, left, right);
					PrintImage(device, PrinterImageFactory.ScreenShot(view));
				}
				else
				{
					// One column is reserved for the space that the format string puts between
					// left and right.
					rowWidth--;
					int count = 0;
					// Marks each left char that ASCII encoding turned into '?' and treats it as a
					// double-width char. count is the number of such chars.
					byte[] bytes = Encoding.ASCII.GetBytes(left);
					var isChinese = new bool[left.Length];;
					for (int k = 0; k < bytes.Length; k++)
					{
						if (bytes[k] == 0x3F)
						{
							isChinese[k] = true;
							count++;
						}
					}
					// Each wide char takes one extra column, scaled by the width magnifier.
					count = count * widthMagnifier;
					// A StarMPopAdapter gives up one more column whenever wide chars are present.
					if (this is StarMPopAdapter && count > 0)
						rowWidth -= 1;
					// Fit case, for example: rowWidth 32 becomes 31, and left "Tea" with right
					// "5.00" and count 0 gives 3 + 4 <= 31 and width 28. The line is then "Tea", a
					// space, and "5.00" right-aligned in 28 columns, 32 characters in all.
					if (left.Length + right.Length + count <= rowWidth)
					{
						var width = rowWidth - left.Length - count;
						var text = string.Format("{0,-" + left.Length + "} {1," + width + "}", left, right);
						this.PrintText(device, text, widthMagnifier, heightMagnifier);
					}
					else
					{
						// Otherwise the left text is wrapped into chunks no wider than colWidth,
						// the room left beside right. If right alone leaves no room, only right is
						// printed and left is dropped. That early return also means left is never
						// empty when wrapping starts, so chinese[0] and subLefts[0] always exist.
						var colWidth = rowWidth - right.Length;
						if (this is StarMPopAdapter && count > 0)
							colWidth -= 2;
						if (colWidth <= 0)
						{
							PrintText(device, right, widthMagnifier, heightMagnifier);
							return;
						}
						var chinese = new List<int>();
						var subLefts = new List<string>();
						double length = 0;
						int temp = 0;
						int j = 0;
						// length tracks the display width of the current chunk: 2 per wide char
						// (about 2.67 when magnified) and 1 for any other char. j counts the wide
						// chars in the current chunk.
						for (int i = 0; i < left.Length; i++)
						{
							var b = isChinese[i];
							if (b)
							{
								j++;
								if (widthMagnifier > 1)
									length += 2.6666666666666665;
								else
									length += 2;
							}
							else
							{
								length += 1;
							}
							// When char i overflows, the chunk ends just before it. If char i is
							// wide it starts the next chunk, so the closed chunk's count is j - 1
							// and the new count starts at 1.
							if (length > colWidth)
							{
								if (b)
								{
									chinese.Add(j - 1);
									j = 1;
								}
								else
								{
									chinese.Add(j);
									j = 0;
								}
								subLefts.Add(left.Substring(temp, i - temp));
								temp = i;
								// The new chunk begins with char i, and its width restarts at 1.
								length = 1;
							}
							// The last char closes the final chunk, so chinese and subLefts always
							// end with the same number of entries.
							if (i == left.Length - 1)
							{
								chinese.Add(j);
								subLefts.Add(left.Substring(temp, i - temp + 1));
							}
						}
						int lineCount = chinese[0];
						// When magnified, the wide count is scaled by about 5/3 to get the extra
						// columns, with 5 mapped to 9. For example, 3 wide chars give round(5.0) =
						// 5.
						if (widthMagnifier > 1)
						{
							if (lineCount == 5)
								lineCount = 9;
							else
								lineCount = (int)Math.Round((lineCount * 5.0) / 3.0);
						}
						// The first line is the first chunk, a space, and then right,
						// right-aligned in the remaining space.
						var space = rowWidth - subLefts[0].Length - lineCount;
						if (this is StarMPopAdapter && count > 0)
							space -= 2;
						var text = string.Format("{0,-" + subLefts[0].Length + "} {1," + space + "}", subLefts[0], right);
						PrintText(device, text, widthMagnifier, heightMagnifier);
						// Each further chunk goes on a new line with an empty right column, padded
						// the same way.
						for (int i = 1; i < subLefts.Count; i++)
						{
							lineCount = chinese[i];
							if (widthMagnifier > 1)
							{
								if (lineCount == 5)
									lineCount = 9;
								else
									lineCount = (int)Math.Round((lineCount * 5.0) / 3.0);
							}
							space = rowWidth - subLefts[i].Length - lineCount;
							if (this is StarMPopAdapter && count > 0)
								space -= 2;
							PrintEnter(device);
							text = string.Format("{0,-" + subLefts[i].Length + "} {1," + space + "}", subLefts[i], "");
							PrintText(device, text, widthMagnifier, heightMagnifier);
						}
					}
				}
			}
		}

		/// <summary>
		/// Print text into three columns
		/// </summary>
		/// <param name="left"></param>
		/// <param name="center"></param>
		/// <param name="right"></param>
		/// <param name="rowWidth"></param>
		/// <param name="enableElipsis"></param>
		/// <param name="widthMagnifier"></param>
		/// <param name="heightMagnifier"></param>
		public virtual void PrintText(PeripheralDevice device, string left, string center, string right, int rowWidth, bool enableElipsis = true, int widthMagnifier = 1, int heightMagnifier = 1)
		{
			if (device.Connection != null)
			{
				if (device.UseImagePrinting)
				{
					View view = Factory.CreateLeftRightCenterLayoutView(device, left, center, right);
					PrintImage(device, PrinterImageFactory.ScreenShot(view));
				}
				else
				{
					// Two columns are reserved for the two spaces the format string puts between
					// left, center and right.
					rowWidth -= 2;
					int count = 0;
					// Only center is scanned for wide chars here. Left and right are measured by
					// their length alone.
					byte[] bytes = Encoding.ASCII.GetBytes(center);
					var isChinese = new bool[center.Length];;
					for (int k = 0; k < bytes.Length; k++)
					{
						if (bytes[k] == 0x3F)
						{
							isChinese[k] = true;
							count++;
						}
					}
					count = count * widthMagnifier;
					if (this is StarMPopAdapter && count > 0)
						rowWidth -= 1;
					// Fit case: left and center keep their own widths, and right is right-aligned
					// in the remaining width, but never narrower than right itself.
					if (left.Length + right.Length + center.Length + count <= rowWidth)
					{
						var width = rowWidth - (left.Length + center.Length + count);
						var text = string.Format("{0,-" + left.Length + "} {1,-" + center.Length + "} {2," + Math.Max(right.Length, width) + "}", left, center, right);
						this.PrintText(device, text, widthMagnifier, heightMagnifier);
					}
					else
					{
						// Otherwise center is wrapped into the room left between left and right.
						// If no room remains, only right is printed.
						var colWidth = rowWidth - right.Length - left.Length;
						if (this is StarMPopAdapter && count > 0)
							colWidth -= 2;
						if (colWidth <= 0)
						{
							PrintText(device, right, widthMagnifier, heightMagnifier);
							return;
						}
						var subCenters = new List<string>();
						var chinese = new List<int>();
						int length = 0;
						int c = 0;
						int temp = 0;
						// Same chunking as the two-column layout, but the widths are whole
						// numbers: 3 per wide char when magnified, 2 otherwise, and 1 for any
						// other char.
						for (int i = 0; i < center.Length; i++)
						{
							var b = isChinese[i];
							if (b)
							{
								c++;
								if (widthMagnifier > 1)
									length += 3;
								else
									length += 2;
							}
							else
								length += 1;
							if (length > colWidth)
							{
								if (b)
								{
									chinese.Add(c - 1);
									c = 1;
								}
								else
								{
									chinese.Add(c);
									c = 0;
								}
								subCenters.Add(center.Substring(temp, i - temp));
								temp = i;
								length = 1;
							}
							if (i == center.Length - 1)
							{
								chinese.Add(c);
								subCenters.Add(center.Substring(temp, i - temp + 1));
							}
						}
						var width = 0;
						// The first line keeps left and right. Each wide char in the chunk takes
						// widthMagnifier extra columns.
						width = rowWidth - (left.Length + subCenters[0].Length + (chinese[0]) * (widthMagnifier));
						if (this is StarMPopAdapter && count > 0)
							width -= 2;
						var text = string.Format("{0,-" + left.Length + "} {1,-" + subCenters[0].Length + "} {2," + Math.Max(right.Length, width) + "}", left, subCenters[0], right);
						PrintText(device, text, widthMagnifier, heightMagnifier);
						// Later chunks print under center, with blank left padding of left.Length
						// and an empty right. Only widths for adapters other than StarMPopAdapter
						// are raised to at least right.Length.
						for (int i = 1; i < subCenters.Count; i++)
						{
							PrintEnter(device);
							width = rowWidth - (left.Length + subCenters[i].Length + chinese[i] * widthMagnifier);
							if (this is StarMPopAdapter && count > 0)
								width -= 2;
							if (!(this is StarMPopAdapter))
								width = Math.Max(right.Length, width);
							text = string.Format("{0,-" + left.Length + "} {1,-" + subCenters[i].Length + "} {2," + width + "}", "", subCenters[i], "");
							PrintText(device, text, widthMagnifier, heightMagnifier);
						}
					}
				}
			}
		}

		/// <summary>
		/// Print enter command
		/// </summary>
		public virtual void PrintEnter(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				// Skipped in image mode, where each rendered image already ends every stripe with
				// its own line feed.
				if (!device.UseImagePrinting)
					this.Write(device, "\n");
			}
		}

		/// <summary>
		/// Print Line
		/// </summary>
		public virtual void PrintLine(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				if (!device.UseImagePrinting)
				{
					// An 80 mm paper size gets 48 dashes; every other size gets 32.
					if (device.PaperSize == PaperSize.Width80mm)
						Write(device, '-', 48);
					else
						Write(device, '-', 32);
				}
			}
		}

		/// <summary>
		/// Print image
		/// </summary>
		/// <param name="bitmap"></param>
		public virtual void PrintImage(PeripheralDevice device, Bitmap bitmap)
		{
			if (device.Connection != null)
			{
				// The whole raster is built in one list and sent with a single Write, while
				// PrintImageCore writes it piece by piece.
				List<byte> bytes = new List<byte>();
				int height = bitmap.Height;
				int width = bitmap.Width;
				// Seven spare rows and columns past the bitmap stay zero. GetPixel takes (x, y),
				// while the array is indexed [row, column].
				int[,] pixels = new int[height + 7, width + 7];
				for (int v = 0; v < height; v++)
				{
					for (int w = 0; w < width; w++)
					{
						pixels[v, w] = bitmap.GetPixel(w, v);
					}
				}
				// Each stripe covers 24 rows. For a 50-row image, n takes 0, 24 and 48, and the
				// last stripe holds only rows 48 and 49, with the rest blank.
				bytes.AddRange(SetLineSpacing_24_Command);
				// Image lines
				for (int n = 0; n < height; n += 24)
				{
					bytes.AddRange(SelectBitImageModeCommand);
					// nL and nH give the width in dots as a little-endian pair, so 384 dots become
					// 0x80, 0x01.
					bytes.AddRange(new byte[] { (byte)(0x0ff & width), (byte)((0xff00 & width) >> 8) });
					for (int x = 0; x < width; x++)
					{
						// Three bytes per column give its 24 vertical dots.
						bytes.AddRange(RecollectSlice(n, x, pixels, width, height));
					}
					bytes.AddRange(FeedLineCommand);
				}
				// Restores 30-dot line spacing for the text that follows.
				bytes.AddRange(SetLineSpacing_30_Command);
				this.Write(device, bytes.ToArray());
			}
		}

		public virtual void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				if (image != null)
				{
					// Nothing is printed when image is null or LoadAndResizeBitmap returns null.
					// Otherwise width and height are replaced by the loaded bitmap's actual size.
					var newimage = BitmapUtility.LoadAndResizeBitmap(image, width, height);
					if (newimage != null)
					{
						newimage = Bitmap.CreateScaledBitmap(newimage, newimage.Width, newimage.Height, false);
						height = newimage.Height;
						width = newimage.Width;
						int[,] pixels = new int[height + 7, width + 7];
						for (int v = 0; v < height; v++)
						{
							for (int w = 0; w < width; w++)
							{
								pixels[v, w] = newimage.GetPixel(w, v);
							}
						}

						// PrintImageCore sends the same command sequence as PrintImage(Bitmap),
						// but with one Write per piece.
						this.PrintImageCore(device, pixels, width, height);
					}
				}
			}
		}

        /// <summary>
        /// Print barcode
        /// </summary>
        /// <param name="barcodeType"></param>
        /// <param name="data"></param>
        public virtual void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            var connection = device.Connection;
            if (connection != null)
            {
                // Any barcode type not listed produces no output.
                switch (barcodeType)
                {
                    case BarcodeType.Codabar:
                        PrintCodabar(device, data);
                        break;
                    case BarcodeType.Code128:
                        PrintCode128(device, data);
                        break;
                    case BarcodeType.Code39:
                        PrintCode39(device, data);
                        break;
                    case BarcodeType.Code93:
                        PrintCode93(device, data);
                        break;
                    case BarcodeType.EAN13:
                        PrintEAN13(device, data);
                        break;
                    case BarcodeType.EAN8:
                        PrintEAN8(device, data);
                        break;
                    case BarcodeType.ITF:
                        PrintITF(device, data);
                        break;
                    case BarcodeType.UPCA:
                        PrintUPCA(device, data);
                        break;
                    case BarcodeType.UPCE:
                        PrintUPCE(device, data);
                        break;
                }
            }
        }

        private void PrintCodabar(PeripheralDevice device, string data)
        {
            // The command is GS k m n followed by the data bytes, where m (71 here) selects the
            // symbology and n is the data length. In ESC/POS, m runs from 65 (UPC-A) to 73 (Code
            // 128).
            var n = 71; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            // Any char outside 0x20 to 0x7F, or more than 30 chars, returns before anything is
            // written. An invalid value therefore prints nothing and raises no error.
            for (int i = 0; i < szLen; i++)
            {
                if(data[i]>0x7F||data[i]<0x20)
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            // The leading line feed starts the barcode on a fresh line. The extra feed and the
            // value line that follow depend on the two virtual flags.
            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }
        }

        private void PrintCode128(PeripheralDevice device, string data)
        {
            // Same layout as PrintCodabar, with m = 73 for Code 128.
            var n = 73; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            for (int i = 0; i < szLen; i++)
            {
                if (data[i] > 0x7F || data[i] < 0x20)
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }
        }

        private void PrintCode39(PeripheralDevice device, string data)
        {
            // m = 69 selects Code 39. The checks and the output order match PrintCodabar.
            var n = 69; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            for (int i = 0; i < szLen; i++)
            {
                if (data[i] > 0x7F || data[i] < 0x20)
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }
        }

        private void PrintCode93(PeripheralDevice device, string data)
        {
            // m = 72 selects Code 93.
            var n = 72; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            for (int i = 0; i < szLen; i++)
            {
                if (data[i] > 0x7F || data[i] < 0x20)
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }
        }

        private void PrintEAN13(PeripheralDevice device, string data)
        {
            // m = 67 selects EAN-13.
            var n = 67; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            // EAN, ITF and UPC data may hold digits only, and any other char ends the call with no
            // output. The length is only checked against 30.
            for (int i = 0; i < szLen; i++)
            {
                if(data[i]>'9' ||data[i]<'0')
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }
        }

        private void PrintEAN8(PeripheralDevice device, string data)
        {
            // m = 68 selects EAN-8.
            var n = 68; //k 
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            for (int i = 0; i < szLen; i++)
            {
                if (data[i] > '9' || data[i] < '0')
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }
        }

        private void PrintITF(PeripheralDevice device, string data)
        {
            // m = 70 selects ITF.
            var n = 70; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            for (int i = 0; i < szLen; i++)
            {
                if(data[i] >'9' || data[i] < '0')
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line


            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }

        }

        private void PrintUPCA(PeripheralDevice device, string data)
        {
            // m = 65 selects UPC-A.
            var n = 65; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            for (int i = 0; i < szLen; i++)
            {
                if(data[i] >'9' || data[i] < '0')
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }
        }

        private void PrintUPCE(PeripheralDevice device, string data)
        {
            // m = 66 selects UPC-E.
            var n = 66; //k
            int szLen = data.Length;

            int cnt = 0;
            byte[] bBarCode = new byte[1024];
            bBarCode[cnt++] = ((byte)(0x1d));
            bBarCode[cnt++] = ((byte)(0x6b));
            //新条码打印format  1D 6B 章n D1~Dk
            bBarCode[cnt++] = (byte)n;
            bBarCode[cnt++] = (byte)szLen;

            for (int i = 0; i < szLen; i++)
            {
                if (data[i] > '9' || data[i] < '0')
                {
                    return;
                }
            }
            if (szLen > 30)
            {//超出打印范围

                return;
            }
            for (int i = 0; i < szLen; i++)
            {
                bBarCode[cnt++] = (byte)data[i];
            }//text line

            this.Write(device, "\n");
            this.Write(device, bBarCode);
            if (this.PrintLineAfterBarcode)
                this.Write(device, "\n");
            if (this.PrintBarCodeValue)
            {
                this.Write(device, data);
                this.Write(device, "\n");
            }

        }

        /// <summary>
        /// Set alignment
        /// </summary>
        /// <param name="alignment"></param>
        public virtual void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
        {
            var connection = device.Connection;
            if (connection != null)
            {   //初始化，非常有必要
                // In image mode the alignment is passed to Factory for laying out rendered views,
                // but the ESC/POS commands below are still written in both modes.
                if (device.UseImagePrinting)
                {
                    this.Factory.HorizontalAlignment = alignment;
                }
                // GS ! 0 resets the character size before the alignment changes.
                this.Write(device, new byte[] { GS, 0x21, 0 });
                
                // ESC a n takes 0 for left, 1 for center and 2 for right. Any other alignment
                // value falls through to right.
                switch (alignment)
                {
                    case HorizontalAlignment.Left:
                        this.Write(device, new byte[] { ESC, 0x61, 0 });
                        break;
                    case HorizontalAlignment.Center:
                        this.Write(device, new byte[] { ESC, 0x61, 1 });
                        break;
                    case HorizontalAlignment.Right:
                    default:
                        this.Write(device, new byte[] { ESC, 0x61, 2 });
                        break;
                }
            }
        }

        /// <summary>
        /// Print image with text
        /// </summary>
        /// <param name="text"></param>
        /// <param name="image"></param>
        public virtual void PrintImageWithText(PeripheralDevice device, string text, byte[] image, int imageWidth, int imageHeight)
		{
			// There is no connection check here; PrintImage does it after the view has been
			// rendered.
			View view = Factory.CreateImageWithTextLayout(device, text, image, imageWidth, imageHeight);
			PrintImage(device, PrinterImageFactory.ScreenShot(view));
		}

		public virtual void FeedPaper(PeripheralDevice device)
		{
			// Feeds two lines, and the space between the two line feeds is sent as a character.
			if (device.Connection != null)
				Write(device, "\n \n");
		}

		/// <summary>
		/// Partial cut paper
		/// </summary>
		public virtual void PartialCutPaper(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				this.Write(device, "\n");
				Write(device, PartialCutPaperCommand);
			}
		}

		
		public virtual void FeedAndPartialCutPaper(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				// One line feed plus three FeedPaper calls advance seven lines before the partial
				// cut.
				this.Write(device, "\n");
				FeedPaper(device);
				FeedPaper(device);
				FeedPaper(device);
				Write(device, PartialCutPaperCommand);
			}
		}

		/// <summary>
		/// Cut paper
		/// </summary>
		public virtual void CutPaper(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				this.Write(device, "\n");
				// GS V 0 cuts the paper fully right after the line feed.
				Write(device, CutPageCommand);
			}
		}

		/// <summary>
		/// feed and cut paper
		/// </summary>
		public virtual void FeedAndCutPaper(PeripheralDevice device)
		{
			var connection = device.Connection;
			if (connection != null)
			{
				this.Write(device, "\n");
				// GS V with m = 65 feeds the paper to the cutting position plus n (here 0) and
				// then cuts.
				Write(device, new byte[] { GS, 0x56, 0x41, 0x00 });
			}
		}

		/// <summary>
		/// Open Cash drawer
		/// </summary>
		public virtual void OpenCashDrawer(PeripheralDevice device)
		{
			if (device.Connection != null)
			{
				// ESC p m t1 t2 sends a drawer-kick pulse. m = 0x30 selects connector pin 2, and
				// t1 and t2 set the on and off times in 2 ms units.
				Write(device, new byte[] { ESC, 0x70, 0x30, 0x37, 0x79 });
			}

		}
        public virtual void StartBatch(PeripheralDevice device)
        {
            // Must be called before a job's print calls so that their bytes collect in the
            // device's buffer.
            if (device.IsBatchPrinting)
                device.StartBatchData();
        }
        public virtual void EndBatch(PeripheralDevice device)
        {
            if (device.IsBatchPrinting)
            {
                // Sends everything collected since StartBatch in one connection write and then
                // empties the buffer. It does nothing when batch printing is off.
                var buffer = device.GetBatchData();
                device.Connection.Write(buffer);
                device.ClearBatchData();
            }
        }
        #endregion

        #region Core Printer Functions

        protected virtual void PrintImageCore(PeripheralDevice device, int[,] pixels, int width, int height)
		{
			if (device.Connection != null)
			{
				// Each piece is written as soon as it is built, so in batch mode every piece is
				// appended to the buffer in order.
				Write(device, SetLineSpacing_24_Command);
				for (int n = 0; n < height; n += 24)
				{
					Write(device, SelectBitImageModeCommand);
					Write(device, new byte[] { (byte)(0xff & width), (byte)((0xff00 & width) >> 8) });
					for (int x = 0; x < width; ++x)
					{
						Write(device, RecollectSlice(n, x, pixels, width, height));
					}
					Write(device, FeedLineCommand);
				}
				Write(device, SetLineSpacing_30_Command);
			}
		}

		internal virtual byte[] RecollectSlice(int y, int x, int[,] img, int width, int height)
		{
			// Returns the three bytes for one 24-dot column: byte 0 covers rows y to y+7, byte 1
			// rows y+8 to y+15 and byte 2 rows y+16 to y+23, with the top row in the most
			// significant bit.
			byte[] slices = new byte[3];
			for (int yy = y, idx = 0; yy < y + 24 && idx < 3; yy += 8, idx++)
			{
				byte sevenDots = 0;
				for (int b = 0; b < 8; ++b)
				{
					int row = yy + b;
					// Rows past the image height leave their bits at 0, so the last stripe is
					// padded with blank dots. For example, y = 0 with only row 0 dark at column x
					// gives 0x80, 0, 0.
					if (row < height)
					{
						int bit = img[row, x];
						bool v = ShouldPrint(bit);
						sevenDots |= (byte)((v ? 1 : 0) << (7 - b));
					}
				}
				slices[idx] = sevenDots;
			}
			return slices;
		}

		internal bool ShouldPrint(int col)
		{
			int THRESHOLD = 127;
			// Pixels are Android ARGB ints: alpha in the top byte, followed by red, green and
			// blue.
			int alpha = (col >> 24) & 0xff;
			// if not fully opaque, then don't print
			if (alpha != 255)
				return false;
			// The weights are the Rec. 601 luma weights. Pure red (255, 0, 0) gives lum 76, below
			// 127, so it prints, while pure white gives 255 and stays blank.
			int red = (col >> 16) & 0xff;
			int green = (col >> 8) & 0xff;
			int blue = col & 0xff;
			// calculate luminance via Luma coding
			int lum = (int)(0.299 * red + 0.587 * green + 0.114 * blue);
			// too dark (rather than light) means it should be printed
			return lum < THRESHOLD;
		}
		#endregion

		/// <summary>
		/// This base adapter is not a label printer, and the positional label methods below have
		/// empty bodies, so calling them on this class does nothing. A subclass has to override
		/// them to produce output.
		/// </summary>
		public virtual bool IsPrinterLabel(PeripheralDevice device)
		{
			return false;
		}

		public virtual void PrintTextByPosition(PeripheralDevice device, string text, int x = 0, int y = 0)
		{

		}

		public virtual void AddSize(PeripheralDevice device, int x, int y)
		{

		}

		public virtual void AddGap(PeripheralDevice device, int gap)
		{
		}

		public virtual void AddGap(PeripheralDevice device, int x, int y)
		{

		}

		public virtual void AddReference(PeripheralDevice device, int x, int y)
		{

		}

		public virtual void PrintLineByPosition(PeripheralDevice device, int x, int y, int width, int height)
		{

		}

		public virtual void PrintBarcodeByPosition(PeripheralDevice device, int x, int y, string codeType, int height, string content)
		{

		}

        public virtual void DetectGap(PeripheralDevice device)
        { 
        
        }

        public virtual void DetectGap(PeripheralDevice device, int m, int n)
        { 
        
        }
    }
}
