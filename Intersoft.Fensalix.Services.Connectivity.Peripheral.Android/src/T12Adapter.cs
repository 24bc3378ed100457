/*
 * Drives a printer by writing raw byte commands straight to the device connection. Feed requests
 * reduce to newlines plus base FeedPaper calls, while cut and cash drawer requests send nothing.
 * PrintBarcode maps the shared BarcodeType values onto the byte codes held in the nested Barcode
 * class and fixes module width 2, height 100 and text position 1. It then writes whatever
 * GetBarcodeData builds. Barcode picks one of two command layouts by kind: a settings-plus-data
 * sequence for linear codes, with Code 128 text first rewritten into code-set runs, or a compact
 * header for the three two-dimensional kinds.
 */
using System;
using System.Text;
using Android.Graphics;

using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class T12Adapter : PrinterAdapter
    {
        #region 常量

        private static int printWidth = 384;

        #endregion

        #region 枚举

        private enum ReservedOption : int
        {
            Option0 = 0,
            Option1 = 1,
            Option2 = 2,
            Option3 = 3,
            Option4 = 4
        }

        #endregion

        #region 重载方法

        /// <summary>
        /// 部分切纸
        /// </summary>
        /// <param name="device">The device.</param>
        public override void PartialCutPaper(PeripheralDevice device)
        {

        }

        /// <summary>
        /// 进纸并部分切纸
        /// </summary>
        /// <param name="device">The device.</param>
        public override void FeedAndPartialCutPaper(PeripheralDevice device)
        {
            // Without a connection nothing is sent. Otherwise one newline goes out first, followed
            // by three FeedPaper calls in a row.
            IPeripheralConnection connection = device.Connection;
            if (connection != null)
            {
                connection.Write("\n");
                FeedPaper(device);
                FeedPaper(device);
                FeedPaper(device);
            }
        }

        /// <summary>
        /// 切纸
        /// </summary>
        /// <param name="device">The device.</param>
        public override void CutPaper(PeripheralDevice device)
        {

        }

        /// <summary>
        /// 进纸并切纸
        /// </summary>
        /// <param name="device">The device.</param>
        public override void FeedAndCutPaper(PeripheralDevice device)
        {
            // Unlike FeedAndPartialCutPaper, only a single newline is written here, with no feed
            // calls after it.
            IPeripheralConnection connection = device.Connection;
            if (connection != null)
            {
                connection.Write("\n");   
            }
        }

        /// <summary>
        /// OPEN cash drawer.
        /// </summary>
        /// <param name="device">The device.</param>
        public override void OpenCashDrawer(PeripheralDevice device)
        {

        }

        /// <summary>
        /// Print Barcode.打印条码
        /// </summary>
        /// <param name="device">The device.</param>
        /// <param name="barcodeType">Type of the barcode.</param>
        /// <param name="data">The data.</param>
        public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            // These become the Barcode's ModuleWidth, BarHeight and TextPosition, and all three
            // lie inside the ranges GetBarcodeCommand1 accepts (2..6, 1..255 and 0..3).
            int x = 2;
            int height = 100;
            int position = 1;
            // type starts at 0, which is the value of Barcode.UPC_A, so any BarcodeType without a
            // case below falls to default and is encoded as kind 0.
            byte type = 0;
            switch (barcodeType)
            {
                case BarcodeType.CODABAR:
                    {
                        type = Barcode.CODABAR;
                        break;
                    }

                case BarcodeType.CODE128:
                    {
                        type = Barcode.CODE128;
                        break;
                    }
                case BarcodeType.CODE39:
                    {
                        type = Barcode.CODE39;
                        break;
                    }
                case BarcodeType.CODE93:
                    {
                        type = Barcode.CODE93;
                        break;
                    }
                case BarcodeType.JAN13:
                    {
                        type = Barcode.JAN13;
                        break;
                    }
                case BarcodeType.JAN8:
                    {
                        type = Barcode.JAN8;
                        break;
                    }
                case BarcodeType.ITF:
                    {
                        type = Barcode.ITF;
                        break;
                    }
                case BarcodeType.UPC_A:
                    {
                        type = Barcode.UPC_A;
                        break;
                    }
                case BarcodeType.UPC_E:
                    {
                        type = Barcode.UPC_E;
                        break;
                    }
                default:
                    break;
            }
            // Encoding happens only inside the connection check below, so with no connection
            // GetBarcodeData never runs.
            Barcode barcode = new Barcode(type, x, height, position, data);
            IPeripheralConnection connection = device.Connection;
            if (connection != null)
            {
                // GetBarcodeData yields null when a command builder catches an exception, for
                // example a null data string on the default path, and that null is handed to Write
                // as it is.
                connection.Write(barcode.GetBarcodeData());
            }
        }
        #endregion

        #region 内部类

        /// <summary>
        /// Holds one barcode's kind, layout settings and text, and turns them into a single command
        /// array through GetBarcodeData.
        /// </summary>
        public class Barcode
        {
            /// <summary>
            /// These kind codes are sent as the byte after the command prefix. GetBarcodeData
            /// branches on the literals 72, 73 and 100 to 102, not on these fields, so a changed
            /// CODE93, CODE128 or two-dimensional value no longer reaches its matching layout.
            /// </summary>
            public static byte UPC_A = 0;
            public static byte UPC_E = 1;
            public static byte JAN13 = 2;
            public static byte JAN8 = 3;
            public static byte CODE39 = 4;
            public static byte ITF = 5;
            public static byte CODABAR = 6;
            public static byte JAN128 = 7;
            public static byte CODE93 = 72;
            public static byte CODE128 = 73;
            /// <summary>
            /// The two-dimensional kinds start at 100 because GetBarcodeCommand2 subtracts 100,
            /// which sends 0, 1 or 2 for PDF417, DATAMATRIX and QRCODE.
            /// </summary>
            public static byte PDF417 = 100;
            public static byte DATAMATRIX = 101;
            public static byte QRCODE = 102;

            #region 字段定义

            private byte kind;
            /// <summary>
            /// GetBarcodeCommand1 uses these three settings with range checks, while
            /// GetBarcodeCommand2 uses them as raw bytes.
            /// </summary>
            private int moduleWidth;
            private int barHeight;
            private int textPosition;
            private string barNote;

            #endregion

            #region 属性定义

            private byte Kind
            {
                get
                {
                    return this.kind;
                }
                set
                {
                    this.kind = value;
                }
            }
            private int ModuleWidth
            {
                get
                {
                    return this.moduleWidth;
                }
                set
                {
                    this.moduleWidth = value;
                }
            }
            private int BarHeight
            {
                get
                {
                    return this.barHeight;
                }
                set
                {
                    this.barHeight = value;
                }
            }
            private int TextPosition
            {
                get
                {
                    return this.textPosition;
                }
                set
                {
                    this.textPosition = value;
                }
            }
            /// <summary>
            /// This is the text to encode. The Code 93 and Code 128 paths read its Length before
            /// any try block, so a null here throws out of GetBarcodeData instead of producing
            /// null.
            /// </summary>
            public string BarNote
            {
                get
                {
                    return this.barNote;
                }
                set
                {
                    this.barNote = value;
                }
            }

            #endregion

            #region 构造函数

            /// <summary>
            /// Initializes a new instance of the <see cref="Barcode" /> class.
            /// </summary>
            /// <param name="barcodeType">Type of the barcode.</param>
            public Barcode(byte barcodeType)
            {
                // Only the kind is set. The settings stay 0, which GetBarcodeCommand1 turns into
                // module width 2 and text position 0, with no height byte written; BarNote stays
                // null until it is assigned.
                this.Kind = barcodeType;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Barcode" /> class.
            /// </summary>
            /// <param name="barcodeType">Type of the barcode.</param>
            /// <param name="param1">The param1.</param>
            /// <param name="param2">The param2.</param>
            /// <param name="param3">The param3.</param>
            public Barcode(byte barcodeType, int param1, int param2, int param3)
            {
                this.Kind = barcodeType;
                this.ModuleWidth = param1;
                this.BarHeight = param2;
                this.TextPosition = param3;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="Barcode" /> class.
            /// </summary>
            /// <param name="barcodeType">Type of the barcode.</param>
            /// <param name="param1">The param1.</param>
            /// <param name="param2">The param2.</param>
            /// <param name="param3">The param3.</param>
            /// <param name="content">The content.</param>
            public Barcode(byte barcodeType, int param1, int param2, int param3, string content)
            {
                this.Kind = barcodeType;
                this.ModuleWidth = param1;
                this.BarHeight = param2;
                this.TextPosition = param3;
                this.BarNote = content;
            }

            #endregion

            #region 方法定义

            /// <summary>
            /// The byte parameters widen to int, so values set through this method are limited to
            /// 0..255.
            /// </summary>
            public void setBarcodeParam(byte param1, byte param2, byte param3)
            {
                this.ModuleWidth = param1;
                this.BarHeight = param2;
                this.TextPosition = param3;
            }

            /// <summary>
            /// Kind chooses the layout. Code 93 sends the kind and a length byte before the text,
            /// and Code 128 rewrites the text first. The two-dimensional kinds use
            /// GetBarcodeCommand2, and every other kind sends the kind byte alone before the raw
            /// text.
            /// </summary>
            public byte[] GetBarcodeData()
            {
                byte[] bytes;
                switch (this.Kind)
                {
                    case 72:
                        // The length byte is the character count cast to byte, so text longer than
                        // 255 characters wraps; for example, 300 becomes 44.
                        bytes = this.GetBarcodeCommand1(this.BarNote, new byte[] { this.Kind, (byte)this.BarNote.Length });
                        break;
                    case 73:
                        {
                            // Code 128 text is rebuilt here into raw bytes with code-set switch
                            // markers. num tracks the final byte count: it starts at the character
                            // count, gains 2 per marker and loses 1 per digit pair merged into one
                            // byte. Output beyond 1024 bytes throws IndexOutOfRangeException out
                            // of this method.
                            byte[] buffer = new byte[1024];
                            int index = 0;
                            int length = this.BarNote.Length;
                            int num = length;
                            char[] chArray = this.BarNote.ToCharArray();
                            // At most one flag is true at a time, and all three start false, so
                            // the first character always emits a marker.
                            bool inCodeA = false;
                            bool inCodeB = false;
                            bool inCodeC = false;
                            bool useCodeC = false;
                            for (int i = 0; i < length; ++i)
                            {
                                byte value = (byte)chArray[i];
                                // Characters 0 to 31 go in code set A, marked by bytes 123 and 65
                                // (the characters '{' and 'A'). The marker is written only on
                                // entering A, and the character byte is copied unchanged.
                                if (value <= 31)
                                {
                                    if (i == 0 || !inCodeA)
                                    {
                                        buffer[index++] = 123;
                                        buffer[index++] = 65;
                                        inCodeA = true;
                                        inCodeB = false;
                                        inCodeC = false;
                                        num += 2;
                                    }
                                    buffer[index++] = value;
                                }
                                else
                                {
                                    if (value >= 48 && value <= 57)
                                    {
                                        if (!inCodeC)
                                        {
                                            // The lookahead runs only when not already in code set
                                            // C. It needs the next eight characters to be digits,
                                            // so C starts only at a run of at least nine digits. A
                                            // non-digit or the end of the text before that sets
                                            // useCodeC false.
                                            for (int offset = 1; offset < 9; ++offset)
                                            {
                                                if (i + offset != length && IsNum((byte)chArray[i + offset]))
                                                {
                                                    if (offset == 8)
                                                        useCodeC = true;
                                                }
                                                else
                                                {
                                                    useCodeC = false;
                                                    break;
                                                }
                                            }
                                        }
                                        // useCodeC keeps its value between iterations, so while in
                                        // code set C every following digit stays on the pairing
                                        // path. A non-digit switches to B, after which the next
                                        // digit repeats the lookahead.
                                        if (useCodeC)
                                        {
                                            if (!inCodeC)
                                            {
                                                buffer[index++] = 123;
                                                buffer[index++] = 67;
                                                inCodeA = false;
                                                inCodeB = false;
                                                inCodeC = true;
                                                num += 2;
                                            }
                                            // A digit pair becomes one byte of value 0 to 99; for
                                            // example, '4' and '7' give 47. num drops by one and i
                                            // skips the second digit. The last digit of an odd
                                            // run, or a digit followed by a non-digit, falls
                                            // through to code set B.
                                            if (i != length - 1)
                                            {
                                                byte next = (byte)chArray[i + 1];
                                                if (IsNum(next))
                                                {
                                                    buffer[index++] = (byte)((value - 48) * 10 + (next - 48));
                                                    --num;
                                                    ++i;
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                    // Printable characters, and digits not paired in code set C,
                                    // go in code set B, marked by 123 and 66 ('{' and 'B').
                                    if (!inCodeB)
                                    {
                                        buffer[index++] = 123;
                                        buffer[index++] = 66;
                                        inCodeA = false;
                                        inCodeB = true;
                                        inCodeC = false;
                                        num += 2;
                                    }
                                    buffer[index++] = value;
                                }
                            }
                            // Trace for "123456789": marker C, then pairs 12, 34, 56 and 78, then
                            // marker B and '9', nine bytes in all, with num going 9, 11, 7, 9. The
                            // buffer is read back as num bytes of UTF-8 text and re-encoded in
                            // GetBarcodeCommand1, with kind 73 and num as the length byte.
                            bytes = this.GetBarcodeCommand1(Encoding.UTF8.GetString(buffer, 0, num), new byte[] { this.Kind, (byte)num });
                            break;
                        }
                    case 100:
                    case 101:
                    case 102:
                        // The four values go through without range checks, each cast to a single
                        // byte.
                        bytes = this.GetBarcodeCommand2(this.BarNote, this.Kind, this.ModuleWidth, this.BarHeight, this.TextPosition);
                        break;
                    default:
                        // Every other kind, including the codes 0 to 7, sends only the kind byte
                        // between the prefix and the text, with no length byte.
                        bytes = this.GetBarcodeCommand1(this.BarNote, new byte[] { this.Kind });
                        break;
                }
                return bytes;
            }

            /// <summary>
            /// Writes four two-byte prefixes, the first three each followed by one setting, then
            /// byteArray and the UTF-8 text. The array is sized for the prefixes, all three
            /// settings and up to two byteArray bytes. Any exception, such as null content, makes
            /// the method return null.
            /// </summary>
            private byte[] GetBarcodeCommand1(string content, byte[] byteArray)
            {
                int index = 0;
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(content);
                    byte[] numArray = new byte[bytes.Length + 13];
                    numArray[index++] = 29;
                    numArray[index++] = 119;
                    // A module width outside 2..6 falls back to 2; for example, 8 is sent as 2.
                    if (this.ModuleWidth >= 2 && this.ModuleWidth <= 6)
                    {
                        numArray[index++] = (byte)this.ModuleWidth;
                    }
                    else
                    {
                        numArray[index++] = 2;
                    }
                    numArray[index++] = 29;
                    numArray[index++] = 104;
                    // A height outside 1..255 writes no value byte at all, so the next prefix
                    // follows 29, 104 directly and every later byte moves up one place.
                    if (this.BarHeight >= 1 && this.BarHeight <= 255)
                    {
                        numArray[index++] = (byte)this.BarHeight;
                    }
                    numArray[index++] = 29;
                    numArray[index++] = 72;
                    // A text position outside 0..3 is sent as 0.
                    if (this.TextPosition >= 0 && this.TextPosition <= 3)
                    {
                        numArray[index++] = (byte)this.TextPosition;
                    }
                    else
                    {
                        numArray[index++] = 0;
                    }
                    numArray[index++] = 29;
                    numArray[index++] = 107;
                    for (int j = 0; j < byteArray.Length; ++j)
                        numArray[index++] = byteArray[j];
                    for (int j = 0; j < bytes.Length; ++j)
                        numArray[index++] = bytes[j];
                    return numArray;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Builds a fixed ten-byte header: one prefix with the kind minus 100, a second prefix
            /// with the three settings cast to byte, then the UTF-8 byte length low byte first. For
            /// example, 300 bytes of text give 44 and 1. Without range checks, a setting of 300 is
            /// also sent as 44.
            /// </summary>
            private byte[] GetBarcodeCommand2(string content, byte barcodeType, int param1, int param2, int param3)
            {
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(content);
                    byte[] numArray = new byte[bytes.Length + 10];
                    numArray[0] = 29;
                    numArray[1] = 90;
                    numArray[2] = (byte)(barcodeType - 100);
                    numArray[3] = 27;
                    numArray[4] = 90;
                    numArray[5] = (byte)param1;
                    numArray[6] = (byte)param2;
                    numArray[7] = (byte)param3;
                    numArray[8] = (byte)(bytes.Length % 256);
                    numArray[9] = (byte)(bytes.Length / 256);
                    int destinationIndex = 10;
                    Array.Copy(bytes, 0, numArray, destinationIndex, bytes.Length);
                    return numArray;
                }
                catch
                {
                    return null;
                }
            }

            /// <summary>
            /// Returns true only for the ASCII codes of '0' through '9', which are 48 to 57.
            /// </summary>
            static public bool IsNum(byte temp)
            {
                return temp >= 48 && temp <= 57;
            }

            #endregion
        }

        #endregion
    }
}
