/*
 * Drives a USB printer by writing raw command bytes, text and raster images to the device's
 * connection; the writing methods do nothing when the device has no connection. WriteText sends a
 * multibyte mode command and writes non-ASCII characters as UTF-8 when IsChinese accepts the text.
 * Images pass through GetBytes, whether they are loaded from bytes or rendered from a text layout.
 * GetBytes thresholds each pixel with ShouldPrint, packs every row into a line command and
 * collapses runs of blank rows into feed commands. BitMapBytes pairs each buffer with its length
 * so the buffers can be joined at the end.
 */
using System;
using System.Collections.Generic;

using Android.Graphics;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class StarMPopAdapter : PrinterAdapter
    {
        #region Properties

        /// <summary>
        /// Pairs a command buffer with the number of its bytes to copy. GetBytes sums these sizes
        /// to allocate the result and copies exactly that many bytes from each buffer.
        /// </summary>
        private class BitMapBytes
        {
            private byte[] bytes;
            private int size;

            public byte[] Bytes
            {
                get
                {
                    return this.bytes;
                }
                set
                {
                    this.bytes = value;
                }
            }

            public int Size
            {
                get
                {
                    return this.size;
                }
                set
                {
                    this.size = value;
                }
            }

            public BitMapBytes(byte[] bytes, int size)
            {
                Bytes = bytes;
                Size = size;
            }
        }
        #endregion

        /// <summary>
        /// Left empty, so font changes requested by callers have no effect on this printer.
        /// </summary>
        public override void ChangeFont(PeripheralDevice device, byte font)
        {
        }

        /// <summary>
        /// Only USB devices get a connection. Other types get null instead of the base adapter's
        /// choice, and the writing methods below then skip their work.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            if (device.ConnectionType == ConnectionType.Usb)
            {
                return new StarMPopConnection(device);
            }

            return null;
        }

        public override void PrintEnter(PeripheralDevice device)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                conn.Write("\r\n");
            }
        }

        /// <summary>
        /// If the bitmap fails to load or GetBytes returns null, nothing is written.
        /// </summary>
        public override void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                var bitmap = BitmapUtility.LoadAndResizeBitmap(image, width, height);
                if (bitmap != null)
                {
                    var bitmapBytes = GetBytes(bitmap);
                    if (bitmapBytes != null)
                    {
                        conn.Write(bitmapBytes);
                    }
                }
            }
        }

        public override void PrintImageWithText(PeripheralDevice device, string text, byte[] image, int imageWidth, int imageHeight)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                // Renders the text and image layout into a bitmap from position 0,0. GetBytes
                // returns null for a null bitmap, which skips the write.
                var bitmap = PrinterImageFactory.ScreenShot(Factory.CreateImageWithTextLayout(device, text, image, imageWidth, imageHeight), 0, 0);
                var bitmapBytes = GetBytes(bitmap);
                if (bitmapBytes != null)
                {
                    conn.Write(bitmapBytes);
                }
            }
        }

        /// <summary>
        /// Sends a six-byte header that differs between types only in its third byte, then the data
        /// as text, then a single terminating byte 30. A type missing from the switch sends no
        /// header but still sends the data and the terminator.
        /// </summary>
        public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                switch (barcodeType)
                {
                    case BarcodeType.Ean13 :
                        conn.Write(new byte[] { 27, 98, 8, 2, 2, 48 });
                        break;
                    case BarcodeType.Ean8 :
                        conn.Write(new byte[] { 27, 98, 6, 2, 2, 48 });
                        break;
                    case BarcodeType.Itf :
                        conn.Write(new byte[] { 27, 98, 4, 2, 2, 48 });
                        break;
                    case BarcodeType.Code128 :
                        conn.Write(new byte[] { 27, 98, 7, 2, 2, 48 });
                        break;
                    case BarcodeType.CodaBar:
                        conn.Write(new byte[] { 27, 98, 3, 2, 2, 48 });
                        break;
                    case BarcodeType.Code39 :
                        conn.Write(new byte[] { 27, 98, 2, 2, 2, 48 });
                        break;
                    case BarcodeType.A:
                        conn.Write(new byte[] { 27, 98, 5, 2, 2, 48 });
                        break;
                    case BarcodeType.UpcE:
                        conn.Write(new byte[] { 27, 98, 1, 2, 2, 48 });
                        break;
                    case BarcodeType.UpcA:
                        conn.Write(new byte[] { 27, 98, 0, 2, 2, 48 });
                        break;
                }
                conn.Write(data);
                conn.Write(new byte[] { 30 });
            }
        }

        /// <summary>
        /// Left sends 0 in the last byte and Center sends 1; Right and any unlisted value both send
        /// 2.
        /// </summary>
        public override void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                switch (alignment)
                {
                    case HorizontalAlignment.Left:
                        conn.Write(new byte[] { 27, 29, 0x61, 0 });
                        break;
                    case HorizontalAlignment.Center:
                        conn.Write(new byte[] { 27, 29, 0x61, 0x01 });
                        break;
                    case HorizontalAlignment.Right:
                    default:
                        conn.Write(new byte[] { 27, 29, 0x61, 0x02 });
                        break;
                }
            }
        }

        public override void FeedPaper(PeripheralDevice device)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                // Two line breaks separated by a space advance the paper.
                conn.Write("\r\n \r\n");
            }
        }

        /// <summary>
        /// Sends the three-byte cut command with no feed; FeedAndCutPaper sends the same bytes
        /// after the same feed that FeedPaper uses.
        /// </summary>
        public override void CutPaper(PeripheralDevice device)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                conn.Write(new byte[] { 27, 100, 3 });
            }
        }

        /// <summary>
        /// Calls the inherited CutPaper rather than this class's override, so the bytes sent depend
        /// on PrinterAdapter.
        /// </summary>
        public override void PartialCutPaper(PeripheralDevice device)
        {
            base.CutPaper(device);
        }

        public override void FeedAndPartialCutPaper(PeripheralDevice device)
        {
            FeedAndCutPaper(device);
        }

        public override void FeedAndCutPaper(PeripheralDevice device)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                conn.Write("\r\n \r\n");
                conn.Write(new byte[] { 27, 100, 3 });
            }
        }

        public override void OpenCashDrawer(PeripheralDevice device)
        {
            var conn = device.Connection;
            if (conn != null)
            {
                conn.Write(new byte[] { 7 });
            }
        }

        /// <summary>
        /// Converting to ASCII turns each non-ASCII character into a '?' byte. Each 0x3f byte is
        /// therefore replaced by the UTF-8 bytes of the matching character, and other bytes are
        /// sent as they are. A literal '?' takes the same path and still yields the single byte
        /// 0x3f.
        /// </summary>
        protected override void WriteText(PeripheralDevice device, string text)
        {
            if (IsChinese(text))
            {
                var encoding = System.Text.Encoding.UTF8;
                // Chinese character
                Write(device, new byte[] { 27, 29, 41, 85, 2, 0, 48, 1 });

                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text);

                int k = 0;
                for (int j = 0; j < bytes.Length; j++)
                {
                    byte b = bytes[j];
                    if (b == 0x3f)
                    {
                        String temp = text[k].ToString();
                        var gb18030 = encoding.GetBytes(temp);
                        Write(device, gb18030);
                    }
                    else
                    {
                        Write(device, new byte[] { b });
                    }
                    // k follows j one to one, relying on the ASCII conversion giving one byte per
                    // character of text.
                    k++;
                }
            }
            else
            {
                Write(device, text);
            }
        }

        /// <summary>
        /// Returns null only for a null bitmap. Otherwise it yields one line command per row with
        /// dark pixels and feed commands for blank rows, covering at most 1024 columns.
        /// </summary>
        private byte[] GetBytes(Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }
            bitmap = Bitmap.CreateScaledBitmap(bitmap, bitmap.Width, bitmap.Height, false);
            var height = bitmap.Height;
            var width = bitmap.Width;
            // The seven extra columns and rows stay 0, so ShouldPrint treats them as transparent.
            // When the width is not a multiple of 8, the last byte of each row is padded with
            // unprinted bits.
            var pixels = new int[width + 7, height + 7];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    pixels[x, y] = bitmap.GetPixel(x, y);
                }
            }

            var bitmapLinesArrList = new List<BitMapBytes>();

            int size = 0;
            int currentEmptyLines = 0;

            int imageHeight = height;
            int imageWidth = width;
            // Columns past 1024 are dropped; the number of rows is not limited.
            if (imageWidth > 1024)
            {
                imageWidth = 1024;
            }

            for (int y = 0; y < imageHeight; y++)
            {
                // Each row buffer holds 9 header bytes plus one byte per 8 pixels, rounded up. A
                // width of 100 gives 13 data bytes and a 22-byte buffer.
                var bitMap = new byte[9 + (imageWidth + 7) / 8];
                bitMap[0] = 27;
                bitMap[1] = 29;
                bitMap[2] = 83;
                bitMap[3] = 1;
                bitMap[4] = 0;
                bitMap[5] = 0;
                bitMap[6] = 1;
                bitMap[7] = 0;
                bitMap[8] = 0;
                var count = 9;

                bool shouldPrinted = false;
                for (int x = 0; x < imageWidth; x += 8)
                {
                    byte bits = 0;
                    for (int i = 0; i < 8; i++)
                    {
                        // Bits fill from the most significant end, so the leftmost pixel of each
                        // group of 8 lands in the top bit.
                        bits <<= 1;
                        if (ShouldPrint(pixels, x + i, y))
                        {
                            bits |= (byte)1;
                            shouldPrinted = true;
                        }
                    }

                    bitMap[count++] = bits;
                }

                // Rows with no dark pixel are not sent; they only add to the count of pending
                // blank lines.
                if (shouldPrinted)
                {
                    if (count != 9)
                    {
                        Byte[] feedPaperBytes;
                        // Pending blank rows are flushed as feed entries before the next printed
                        // row, which keeps the spacing. Each pass takes up to 255 off the count
                        // and adds one three-byte entry, and the last pass stores the remainder in
                        // the third byte. For example, 40 pending rows give one entry ending in
                        // 40.
                        while (currentEmptyLines != 0)
                        {
                            feedPaperBytes = new Byte[] { 0x1B, 0x49, 0x00 };
                            if (currentEmptyLines > 255)
                            {
                                currentEmptyLines -= 255;
                            }
                            else
                            {
                                feedPaperBytes[2] = (byte)currentEmptyLines;
                                currentEmptyLines = 0;
                            }
                            var bitMapArr = new BitMapBytes(feedPaperBytes, feedPaperBytes.Length);
                            bitmapLinesArrList.Add(bitMapArr);
                            size += feedPaperBytes.Length;
                        }

                        // Bytes 4 and 5 hold the data length, low byte first: 13 data bytes give
                        // 13 and 0, and 300 would give 44 and 1.
                        bitMap[4] = (byte)((count - 9) % 256);
                        bitMap[5] = (byte)((count - 9) / 256);
                        var bitMapArray = new BitMapBytes(bitMap, count);
                        bitmapLinesArrList.Add(bitMapArray);
                        size += count;
                    }
                    else
                    {
                        currentEmptyLines++;
                    }
                }
                else
                {
                    currentEmptyLines++;
                }
            }
            //We need to feed in order to get the bitmap printed
            Byte[] feedPaperBytes2;
            // Blank rows at the bottom are flushed the same way, so a bitmap with no dark pixel
            // yields only feed entries.
            while (currentEmptyLines != 0)
            {
                feedPaperBytes2 = new Byte[] { 0x1B, 0x49, 0x00 };
                if (currentEmptyLines > 255)
                {
                    currentEmptyLines -= 255;
                }
                else
                {
                    feedPaperBytes2[2] = (byte)currentEmptyLines;
                    currentEmptyLines = 0;
                }
                var bitMapArr2 = new BitMapBytes(feedPaperBytes2, feedPaperBytes2.Length);
                bitmapLinesArrList.Add(bitMapArr2);
                size += feedPaperBytes2.Length;
            }


            // The buffers are joined in order into an array of exactly the summed size; a
            // zero-height bitmap gives an empty array rather than null.
            byte[] result = new byte[size];
            var index = 0;

            foreach (var bitMapByte in bitmapLinesArrList)
            {
                Array.Copy(bitMapByte.Bytes, 0, result, index, bitMapByte.Size);
                index += bitMapByte.Size;
            }

            return result;
        }

        /// <summary>
        /// A transparent pixel is never printed. Any other pixel prints when 0.21 red plus 0.72
        /// green plus 0.07 blue is below 127. Pure red gives 53.55 and prints, while gray
        /// 128,128,128 gives 128 and does not.
        /// </summary>
        private bool ShouldPrint(int[,] pixels, int n, int n2)
        {
            int bPixel = 127;
            int pixel = pixels[ n, n2];
            if (Color.GetAlphaComponent(pixel) == 0)
            {
                return false;
            }
            if ((0.21 * Color.GetRedComponent(pixel) + 0.72 * Color.GetGreenComponent(pixel) + 0.07 * Color.GetBlueComponent(pixel)) < bPixel)
            {
                return true;
            }
            return false;
        }

    }
}
