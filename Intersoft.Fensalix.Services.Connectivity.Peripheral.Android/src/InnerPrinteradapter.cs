/*
 * Drives a built-in receipt printer with raw byte commands and bitmap rendering. Images go out
 * either as one raster block (a four-byte header followed by GetBytesFromBitMap's size-prefixed
 * rows) or through PrintImage2 as bit-image bands 24 rows high. PrintImageWithText renders a
 * text-and-image layout to a bitmap, prints it through PrintImage2 and then sets the connection's
 * AfterImage flag. The next PrintEnter sends its newline, consumes that flag and restores line
 * spacing. Every barcode is followed by a PrintEnter.
 */
using System;
using System.Collections.Generic;



using Android.Views;

using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class InnerPrinteradapter : PrinterAdapter
    {
        #region 重载方法

        public override bool PrintLineAfterBarcode
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Print Barcode.打印条码
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="barcodeType">Type of the barcode.</param>
        /// <param name="data">The data.</param>
        public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            // The base adapter prints the barcode, then PrintEnter adds a newline unless the
            // device uses image printing.
            base.PrintBarcode(device, barcodeType, data);

            PrintEnter(device);
        }

        public override void OpenCashDrawer(PeripheralDevice device)
        {
            if (device.Connection != null)
            {                
                Write(device, new byte[] { 16, 20, 0, 0, 0 });
            }
        }

        public override void PrintImage(PeripheralDevice device, global::Android.Graphics.Bitmap bitmap)
        {
            // These four header bytes come before GetBytesFromBitMap's own four size bytes, so the
            // device gets header, width in bytes, height, then rows. For example, a 384 x 100
            // bitmap gives 48, 0, 100, 0 and then 4800 data bytes. This overload writes without
            // checking for a connection.
            byte[] header = new byte[] { 29, 118, 48, 0 };
            byte[] imageData = GetBytesFromBitMap(bitmap);
            byte[] command = ByteMerger(header, imageData);
            this.Write(device, command);
        }

        public override void PrintImage(PeripheralDevice device, byte[] image, int width, int height)
        {            
            if (device.Connection != null)
            {
                if (image != null)
                {
                    // Nothing is printed without a connection, an image or a bitmap from
                    // LoadAndResizeBitmap. The bitmap is redrawn at its own width and height
                    // without filtering and sent through the raster overload.
                    global::Android.Graphics.Bitmap bmp = BitmapUtility.LoadAndResizeBitmap(image, width, height);
                    if (bmp != null)
                    {
                        bmp = global::Android.Graphics.Bitmap.CreateScaledBitmap(bmp, bmp.Width, bmp.Height, false);                        
                        this.PrintImage(device, bmp);
                    }
                }
            }
        }

        public void PrintImage2(PeripheralDevice device, global::Android.Graphics.Bitmap bitmap)
        {
            if (device.Connection != null)
            {
                List<byte> buffer = new List<byte>();
                int height = bitmap.Height;
                int width = bitmap.Width;
                // The buffer is padded by seven rows and seven columns, and cells outside the
                // bitmap stay 0 when the buffer is handed to RecollectSlice.
                int[,] dataBuffer = new int[height + 7, width + 7];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        // Each cell holds GetPixel's packed ARGB value, indexed row first.
                        dataBuffer[y, x] = bitmap.GetPixel(x, y);
                    }
                }

                buffer.AddRange(SetLineSpacing_24_Command);
                // There is one band per 24 rows, so a 100-row bitmap gives bands at 0, 24, 48, 72
                // and 96. Each band is the bit-image mode bytes, the width low byte first (384
                // gives 128, 1), and one RecollectSlice per column.
                for (int m = 0; m < height; m += 24)
                {
                    buffer.AddRange(SelectBitImageModeCommand);
                    buffer.AddRange(new byte[] { (byte)(255 & width), (byte)((65280 & width) >> 8) });

                    for (int s = 0; s < width; s++)
                    {
                        buffer.AddRange(RecollectSlice(m, s, dataBuffer, width, height));
                    }
                }

                // All bands are collected first and written in a single call.
                base.Write(device, buffer.ToArray());
            }            
        }

        /// <summary>
        /// 打印换行
        /// </summary>
        /// <param name="device">The device.</param>
        public override void PrintEnter(PeripheralDevice device)
        {
            IPeripheralConnection connection = device.Connection;
            if (connection != null)
            {
                // Image-printing devices get neither the newline nor the post-image spacing reset,
                // and their AfterImage flag is left as it is.
                if (!device.UseImagePrinting)
                {
                    this.Write(device, "\n");
                    try
                    {
                        PeripheralConnection pcConnection = connection as PeripheralConnection;
                        // After PrintImageWithText, the line spacing and line feed bytes are sent once and the flag
                        // cleared.
                        if (pcConnection != null && pcConnection.AfterImage)
                        {
                            pcConnection.AfterImage = false;
                            List<byte> chars = new List<byte>();
                            chars.AddRange(SetLineSpacing_30_Command);
                            chars.AddRange(FeedLineCommand);
                            this.Write(device, chars.ToArray());
                        }
                    }
                    catch { }
                }
            }
        }

        public override void PrintImageWithText(PeripheralDevice device, string text, byte[] image, int imageWidth, int imageHeight)
        {
            // The layout is captured as a bitmap from its top-left corner and printed in 24-row
            // bands.
            View layout = this.Factory.CreateImageWithTextLayout(device, text, image, imageWidth, imageHeight);
            this.PrintImage2(device, PrinterImageFactory.ScreenShot(layout, 0, 0));
            // If the connection is null or is not a PeripheralConnection, the cast yields null,
            // the assignment throws and the catch leaves no flag set.
            try
            {
                (device.Connection as PeripheralConnection).AfterImage = true;
            }
            catch { }
        }
        #endregion

        #region 方法定义
        public static byte[] ByteMerger(byte[] byte_1, byte[] byte_2)
        {
            // Concatenates the two arrays with byte_1 first; a null argument throws.
            byte[] numArray = new byte[byte_1.Length + byte_2.Length];
            Array.Copy(byte_1, 0, numArray, 0, byte_1.Length);
            Array.Copy(byte_2, 0, numArray, byte_1.Length, byte_2.Length);
            return numArray;
        }

        public static byte[] GetBytesFromBitMap(global::Android.Graphics.Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            // This is the number of bytes per row, rounded up: width 10 gives 9 / 8 + 1 = 2.
            int num = (width - 1) / 8 + 1;
            byte[] numArray = new byte[height * num + 4];
            // The width in bytes and the height are stored here, each low byte first.
            numArray[0] = (byte)num;
            numArray[1] = (byte)(num >> 8);
            numArray[2] = (byte)height;
            numArray[3] = (byte)(height >> 8);
            int[] pixels = new int[width * height];
            bitmap.GetPixels(pixels, 0, width, 0, 0, width, height);
            for (int row = 0; row < height; ++row)
            {
                for (int column = 0; column < width; ++column)
                {
                    int pixel = pixels[width * row + column];
                    // A fully transparent pixel (a logo's background) prints blank, as in
                    // PrinterAdapter.ShouldPrint.
                    byte gray = ((pixel >> 24) & 255) == 0 ? (byte)0 : RGB2Gray((pixel & 16711680) >> 16, (pixel & 65280) >> 8, pixel & 255);
                    // Pixels pack eight to a byte with the leftmost pixel in the high bit. For
                    // example, column 10 of row 0 in a 10-pixel-wide image lands in byte 0 * 2 + 1
                    // + 4 = 5, at bit 7 - 2 = 5.
                    numArray[num * row + column / 8 + 4] = (byte)(numArray[num * row + column / 8 + 4] | gray << 7 - column % 8);
                }
            }
            return numArray;
        }

        private static byte RGB2Gray(int r, int g, int b)
        {
            // This gives a weighted brightness from 0 to 255. White (255, 255, 255) gives 255 and
            // returns 0, which leaves the dot blank. Grey (100, 100, 100) gives 100 and returns 1,
            // which sets it. The cut-off is 200.
            int num = (int)(0.299 * r + 0.587 * g + 0.114 * b);
            if (num == 0)
            {
                return 1;
            }
            return num >= 200 ? (byte)0 : (byte)1;
        }
        #endregion
    }
}
