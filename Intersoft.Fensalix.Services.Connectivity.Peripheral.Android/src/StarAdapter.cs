/*
 * Turns print requests into printer command bytes and writes them to the device's connection; each
 * public method does nothing when the device has no connection. An image is loaded and resized,
 * then each pixel row becomes a monochrome row block. Runs of blank rows are collapsed into
 * counted skip commands, and all blocks are joined into one buffer for a single write. Text
 * magnification is set before the text and reset to zero after it. Barcode, alignment, cut and
 * cash drawer calls write fixed byte sequences.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    using Drawing = global::Android.Graphics;
    using Content = global::Android.Content;
	using System;
	using System.Collections.Generic;

	public class StarAdapter : PrinterAdapter
	{
        /// <summary>
        /// Each pixel row becomes a 9-byte header plus one bit per pixel, leftmost pixel in the
        /// highest bit. Rows with no dark pixel are only counted in skipCount. That count is
        /// written as skip commands just before the next printed row, or at the end.
        /// </summary>
        private byte[] GetBytes(Drawing.Bitmap bitmap)
        {
            // Scaled to its own width and height, so the copy keeps the same dimensions.
            Drawing.Bitmap image = Drawing.Bitmap.CreateScaledBitmap(bitmap, bitmap.Width, bitmap.Height, false);

            int height = image.Height;
            int width = image.Width;

            // Seven extra columns let the last byte of a row read up to column width+6 without
            // going out of range, so width 10 reads columns 8 to 15. Padded cells stay 0, whose
            // alpha is 0, so ShouldPrint leaves them white.
            int[,] pixels = new int[width + 7, height + 7];
            int i, j;

            for (j = 0; j < height; j++)
            {
                for (i = 0; i < width; i++)
                {
                    pixels[i, j] = image.GetPixel(i, j);
                }
            }

            List<BytesWithLength> blockList = new List<BytesWithLength>();
            int buffersize = 0;
            int lineWidth = width;
            int lineHeight = height;
            // Rows wider than 1024 pixels keep only their first 1024 columns.
            if (lineWidth > 1024)
            {
                lineWidth = 1024;
            }
            int skipCount = 0;
            for (int top = 0; top < lineHeight; top++)
            {
                // Header plus ceil(lineWidth/8) data bytes; width 100 gives 9 + 13 = 22.
                int blocklength = 9 + (lineWidth + 7) / 8;
                byte[] data = new byte[blocklength];

                data[0] = 0x1b;
                data[1] = 0x1d;
                data[2] = 0x53;

                data[3] = (byte)1; //Dot Image Block.

                // Bytes 4 and 5 are filled later with the data length, low byte first.
                data[4] = (byte)0;

                data[5] = (byte)0;

                data[6] = (byte)1;  //Use line mode.

                data[7] = (byte)0;
                data[8] = (byte)0;

                int dataIndex = 9;
                // Set to true once any pixel in the row is dark; it stays false for a blank row.
                bool isBlockEmpty = false;

                for (int left = 0; left < lineWidth; left += 8)
                {
                    byte b = 0;
                    for (int i2 = 0; i2 < 8; i2++)
                    {
                        // Shifting before adding puts the first of the eight pixels in the highest
                        // bit.
                        b <<= 1;

                        if (this.ShouldPrint(pixels, left + i2, top))
                        {
                            b++;
                            isBlockEmpty = true;
                        }
                    }

                    data[dataIndex++] = b;
                }

                // A blank row writes nothing; it only adds to the pending skip count.
                if (!isBlockEmpty)
                {
                    skipCount++;
                }
                else
                {
                    // dataIndex is still 9 only when lineWidth is 0, so such a row also counts as
                    // skipped.
                    if (dataIndex != 9)
                    {
                        // Pending blank rows go out before this row so the vertical spacing is
                        // kept. Counts above 255 are split, so 600 becomes 255, 255 and 90.
                        while (skipCount != 0)
                        {
                            byte[] skipData = new byte[] { 0x1b, 0x49, 0x00 };

                            // A full chunk sets byte 255 at index 2; the remainder sets its own
                            // count there.
                            if (skipCount > 255)
                            {
                                skipData[2] = 255;
                                skipCount -= 255;
                            }
                            else
                            {
                                skipData[2] = (byte)skipCount;
                                skipCount = 0;
                            }
                            blockList.Add(new BytesWithLength(skipData, skipData.Length));
                            buffersize += skipData.Length;
                        }
                        // Row data length: 13 bytes gives 13 and 0, and 300 would give 44 and 1.
                        data[4] = (byte)((dataIndex - 9) % 256);
                        data[5] = (byte)((dataIndex - 9) / 256);
                        blockList.Add(new BytesWithLength((byte[])data.Clone(), dataIndex));
                        buffersize += dataIndex;
                    }
                    else
                    {
                        skipCount++;
                    }
                }
            }

            #region 余りの空白ブロックを挿入

            // Blank rows at the bottom of the image are flushed the same way as above.
            while (skipCount != 0)
            {
                byte[] skipData = new byte[] { 0x1b, 0x49, 0x00 };
                if (skipCount > 255)
                {
                    skipData[2] = 255;
                    skipCount -= 255;
                }
                else
                {
                    skipData[2] = (byte)skipCount;
                    skipCount = 0;
                }
                blockList.Add(new BytesWithLength((byte[])skipData.Clone(), skipData.Length));
                buffersize += skipData.Length;
            }
            #endregion

            // buffersize was summed as blocks were added, so the blocks fill the buffer exactly.
            byte[] bytes = new byte[buffersize];
            int count = 0;
            foreach (BytesWithLength pair in blockList)
            {
                Array.Copy(pair.BytesArray, 0, bytes, count, pair.Length);
                count += pair.Length;
            }

            return bytes;
        }
        /// <summary>
        /// A pixel is dark when 0.21R + 0.72G + 0.07B is below 127, and a fully transparent pixel
        /// never prints. Pure red gives 53.55 and prints; grey 128 gives 128 and does not.
        /// </summary>
        private bool ShouldPrint(int[,] pixels, int n, int n2) {
            int num = 0x7F;
            int n3 = pixels[n, n2];
            int pixel = n3;
            if (Drawing.Color.GetAlphaComponent(pixel) == 0) {
                return false;
            }
            if ((0.21 * Drawing.Color.GetRedComponent(pixel) + 0.72 * Drawing.Color.GetGreenComponent(pixel))
                    + 0.07 * Drawing.Color.GetBlueComponent(pixel) < num) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Magnifiers are sent as value minus one, so 2 becomes byte 1. Both size settings are
        /// reset to 0 after the text, even if only one was raised. Values of 1 or less write only
        /// the text.
        /// </summary>
        public override void PrintText(PeripheralDevice device, string text, int widthMagnifier = 1, int heightMagnifier = 1)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null) {
                if (widthMagnifier > 1 || heightMagnifier > 1)
                {
                    if (heightMagnifier > 1)
                    {
                        connection.Write(new byte[] { 0x1b, 0x68, (byte)(heightMagnifier - 1) });
                    }
                    if (widthMagnifier > 1)
                    {
                        connection.Write(new byte[] { 0x1b, 0x57, (byte)(widthMagnifier - 1) });
                    }
                    connection.Write(text);
                    connection.Write(new byte[] { 0x1b, 0x68, 0x00 });
                    connection.Write(new byte[] { 0x1b, 0x57, 0x00 });
                    return;
                }

                connection.Write(text);
            }
        }

        /// <summary>
        /// The image bytes are resized to width by height before rasterizing, and the whole raster
        /// goes out in one Write.
        /// </summary>
        public override void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null) {
                Drawing.Bitmap bmp = Fensalix.Android.BitmapUtility.LoadAndResizeBitmap(image, width, height);
                byte[] bitmapBytes = GetBytes(bmp);
                connection.Write(bitmapBytes);
            }
        }


        public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null) {
                // Width is fixed here; barcodeType picks the symbology.
                byte barcode = GetBarcode(barcodeType);
                // Module width is always Mode1; height 40 and the barcodeHri value 50 are fixed.
                byte barcodeWidth = GetBarcodeWidth(BarcodeWidth.Mode1);
                byte barcodeHeight = 40;
                byte barcodeHri = 50;
                // Only the default branch exists, so every barcode type uses the same header.
                switch (barcodeType)
                {
                    default:
                        connection.Write(new byte[] { 27, 98, barcode, barcodeHri, barcodeWidth, barcodeHeight });
                        break;
                }
                connection.Write(data);
                connection.Write(new byte[] { 30 });
            }
        }

        /// <summary>
        /// Maps each listed symbology to its command byte; any other type gives 0.
        /// </summary>
        private byte GetBarcode(BarcodeType barcodeType)
        {
            switch (barcodeType)
            {
                case BarcodeType.Code39:
                    return 52;

                case BarcodeType.Code128:
                    return 55;

                case BarcodeType.Code93:
                    return 51;

                case BarcodeType.ITF:
                    return 53;

                case BarcodeType.Jan13:
                    return 50;

                case BarcodeType.Jan8:
                    return 49;

                case BarcodeType.NW7:
                    return 48;

                case BarcodeType.UPCA:
                    return 56;

                case BarcodeType.UPCE:
                    return 54;
            }
            return 0;
        }

        /// <summary>
        /// Mode1 to Mode9 map to consecutive bytes 49 to 57; anything else gives 0.
        /// </summary>
        private byte GetBarcodeWidth(BarcodeWidth barcodeWidth)
        {
            switch (barcodeWidth)
            {
                case BarcodeWidth.Mode1:
                    return 49;

                case BarcodeWidth.Mode2:
                    return 50;

                case BarcodeWidth.Mode3:
                    return 51;

                case BarcodeWidth.Mode4:
                    return 52;

                case BarcodeWidth.Mode5:
                    return 53;

                case BarcodeWidth.Mode6:
                    return 54;

                case BarcodeWidth.Mode7:
                    return 55;

                case BarcodeWidth.Mode8:
                    return 56;

                case BarcodeWidth.Mode9:
                    return 57;
            }
            return 0;
        }

        /// <summary>
        /// The last byte is 48 for Left and 49 for Center; every other value, Right included,
        /// writes 50.
        /// </summary>
        public override void SetAlignment(PeripheralDevice device, HorizontalAlignment alignment)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null) {
                if (alignment == HorizontalAlignment.Left) {
                    connection.Write(new byte[] { 27, 29, 97, (byte)48 });
                }
                else if (alignment == HorizontalAlignment.Center)
                {
                    connection.Write(new byte[] { 27, 29, 97, (byte)49 });
                }
                else
                {
                    connection.Write(new byte[] { 27, 29, 97, (byte)50 });
                }
            }
        }

        /// <summary>
        /// Calls the base class CutPaper directly, so the three extra line feeds in this class's
        /// override are not sent.
        /// </summary>
        public override void PartialCutPaper(PeripheralDevice device)
        {
            base.CutPaper(device);
        }

        /// <summary>
        /// Partial cut here does the same as this class's FeedAndCutPaper.
        /// </summary>
        public override void FeedAndPartialCutPaper(PeripheralDevice device)
        {
            FeedAndCutPaper(device);
        }

        /// <summary>
        /// Three text line feeds, then one more inside the command bytes, come before the final
        /// sequence ending in 0x30. FeedAndCutPaper sends fewer feeds and ends in 0x32.
        /// </summary>
        public override void CutPaper(PeripheralDevice device)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null) {
                connection.Write("\n");
                connection.Write("\n");
                connection.Write("\n");
                connection.Write(new byte[] { 0x0A, 0x1B, 0x64, 0x30 });
            }
        }

        public override void FeedAndCutPaper(PeripheralDevice device)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null) {
                connection.Write("\n");
                connection.Write(new byte[] { 0x0A, 0x1B, 0x64, 0x32 });
            }
        }

        public enum BarcodeWidth
        {
            Mode1,
            Mode2,
            Mode3,
            Mode4,
            Mode5,
            Mode6,
            Mode7,
            Mode8,
            Mode9
        }

        /// <summary>
        /// Pairs a buffer with the number of its bytes that GetBytes copies; in this file Length
        /// always equals the array length.
        /// </summary>
        class BytesWithLength
        {
            byte[] _bytesArray;
            int _length;

            public byte[] BytesArray
            {
                get
                {
                    return _bytesArray;
                }
                set
                {
                    _bytesArray = value;
                }
            }

            public int Length
            {
                get
                {
                    return _length;
                }
                set
                {
                    _length = value;
                }
            }

            public BytesWithLength(byte[] inBytes, int length)
            {
                BytesArray = inBytes;
                Length = length;
            }
        }

        /// <summary>
        /// Writes the single byte 0x07 when a connection exists.
        /// </summary>
        public override void OpenCashDrawer(PeripheralDevice device)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null) {
                connection.Write(new byte[] { 0x07 });
            }
        }
    }
}
