/*
 * Drives a printer over a persistent USB connection by building raw command byte sequences and
 * passing them to the inherited Write. PrintBarcode takes one of two paths. QR codes get four
 * fixed-format blocks around the ASCII data. Every other BarcodeType picks a symbology code and
 * sends six setting blocks followed by the data. Both paths join their blocks with
 * ByteArraysToBytes, so each barcode goes out in a single Write. PrintBarcode, CutPaper and
 * FeedAndCutPaper do nothing when the device has no Connection.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.Adapters
{
    public class KCECPrinterAdapter : PrinterAdapter
    {
        /// <summary>
        /// Each device handled by this adapter gets a PersistentUsbConnection, whatever connection
        /// type the device reports.
        /// </summary>
        protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
        {
            return new PeripheralConnections.PersistentUsbConnection(device);
        }

        public override bool PrintBarCodeValue => false;

        public override void PrintBarcode(PeripheralDevice device, BarcodeType barcodeType, string data)
        {
            // With no Connection the call returns silently and no error reaches the caller.
            if (device.Connection != null)
            {
                if (barcodeType == BarcodeType.QR_CODE)
                {
                    int barcode2dsize = 8;
                    int errorCorrectionLevel = 1;

                    // ASCII encoding turns any character outside 0–127 into '?', so the QR payload
                    // can carry only plain ASCII text.
                    byte[] strBytes = System.Text.Encoding.ASCII.GetBytes(data);
                    // The length field counts the payload plus 3 and is sent as two bytes, low
                    // byte first. For example, 20 characters give 23, sent as 23 and 0, and 300
                    // characters give 303, sent as 47 and 1. Only the low 16 bits are sent, so the
                    // payload must stay at or below 65532 bytes.
                    int dbytes = strBytes.Length + 3;

                    //模块尺寸
                    byte[] moduleSize = {
                        (byte)0x1D,
                        (byte)0x28,
                        (byte)0x6B,
                        (byte)0x03,
                        (byte)0x00,
                        (byte)0x31,
                        (byte)0x43,
                        (byte)barcode2dsize
                    };
                    // The last byte is 47 plus the level, so errorCorrectionLevel 1 sends 48.
                    byte[] errorCorrection = {
                        (byte)0x1D,
                        (byte)0x28,
                        (byte)0x6B,
                        (byte)0x03,
                        (byte)0x00,
                        (byte)0x31,
                        (byte)0x45,
                        (byte)(47 + errorCorrectionLevel)
                    };
                    //条码数据
                    byte[] sendData = {
                        (byte)0x1D,
                        (byte)0x28,
                        (byte)0x6B,
                        (byte)(dbytes & 0xFF),
                        (byte)((dbytes & 0xFF00) >> 8),
                        (byte)0x31,
                        (byte)0x50,
                        (byte)0x30
                    };
                    //打印QR
                    byte[] printCommand = {
                        (byte)0x1D,
                        (byte)0x28,
                        (byte)0x6B,
                        (byte)0x03,
                        (byte)0x00,
                        (byte)0x31,
                        (byte)0x51,
                        (byte)0x30
                    };
                    // The order of this array is the order sent: module size and error correction
                    // first, then the length header, the payload, and the print block last.
                    byte[] printTestBill = ByteArraysToBytes(new[] { moduleSize, errorCorrection, sendData, strBytes, printCommand });
                    Write(device, printTestBill);
                }
                else
                {
                    System.Text.Encoding encoding = System.Text.Encoding.ASCII;

                    int printPosition = 0;
                    int barcodeWidth = 3;   // 2 ~ 6
                    int barcodeHeight = 100; //1 ~ 255
                    int barcodeFontSize = 0; // 0 : 標準 ASCII 字型（12 x 24）  1 : 壓縮 ASCII 字型（9 x 17）
                    int printOri = 2;  // 0 : 無HRI  1 : 上方印製 2 : 下方印製  3 : 上下都印
                    // 65 is the fallback for any BarcodeType not matched below, which gives it the
                    // same code as UPC_A.
                    int barcodeCode = 65;
                    if (barcodeType == BarcodeType.CODABAR)
                    {
                        barcodeCode = 71;
                    }
                    else if (barcodeType == BarcodeType.CODE_128)
                    {
                        barcodeCode = 73;
                    }
                    else if (barcodeType == BarcodeType.CODE_39)
                    {
                        barcodeCode = 69;
                    }
                    else if (barcodeType == BarcodeType.CODE_93)
                    {
                        barcodeCode = 72;
                    }
                    else if (barcodeType == BarcodeType.EAN_13)
                    {
                        barcodeCode = 67;
                    }
                    else if (barcodeType == BarcodeType.EAN_8)
                    {
                        barcodeCode = 68;
                    }
                    else if (barcodeType == BarcodeType.ITF)
                    {
                        barcodeCode = 70;
                    }
                    else if (barcodeType == BarcodeType.UPC_A)
                    {
                        barcodeCode = 65;
                    }
                    else if (barcodeType == BarcodeType.UPC_E)
                    {
                        barcodeCode = 66;
                    }

                    // As on the QR path, non-ASCII characters are sent as '?'.
                    byte[] strBytes2 = encoding.GetBytes(data);

                    byte[] setPositionComd = { 0x1B, 0x24, 0x00, 0x00 };
                    // The position is split into a low and a high byte: 0 gives 0 and 0, and 300
                    // would give 44 and 1.
                    setPositionComd[2] = (byte)(printPosition % 256);
                    setPositionComd[3] = (byte)(printPosition / 256);

                    byte[] setbarcodeWidthComd = { 0x1D, 0x77, 0x03 };
                    // Width and height are cast straight to a byte, so their values must stay
                    // within the ranges noted above.
                    setbarcodeWidthComd[2] = (byte)barcodeWidth;

                    byte[] setbarcodeheightComd = { 0x1D, 0x68, 0x01 };
                    setbarcodeheightComd[2] = (byte)barcodeHeight;

                    byte[] setbarcodeFontSizeComd = { 0x1D, 0x66, 0x00 };
                    // The mask keeps only bit 0, so the font choice is 0 or 1; the mask on the
                    // next block likewise keeps the HRI choice within 0–3.
                    setbarcodeFontSizeComd[2] = (byte)(barcodeFontSize & 0x01);

                    byte[] printHRIPositionComd = { 0x1D, 0x48, 0x00 };
                    printHRIPositionComd[2] = (byte)(printOri & 0x03);

                    // The last two bytes are overwritten next with the symbology code and the data
                    // length. The length must fit in one byte, which limits the data to 255 bytes.
                    byte[] printBarcodeComd = { 0x1D, 0x6B, 0x41, 0x0C };
                    printBarcodeComd[2] = (byte)barcodeCode;
                    printBarcodeComd[3] = (byte)strBytes2.Length;

                    byte[] printcode = ByteArraysToBytes(new[] { setPositionComd, setbarcodeWidthComd, setbarcodeheightComd, setbarcodeFontSizeComd, printHRIPositionComd, printBarcodeComd, strBytes2 });
                    Write(device, printcode);
                }
            }
        }

        /// <summary>
        /// Joins the blocks into one array in the given order. The first pass sums the lengths so
        /// the result is allocated once at its exact size, and the second copies each block byte by
        /// byte. An empty outer array gives an empty result, and a null block throws
        /// NullReferenceException.
        /// </summary>
        private byte[] ByteArraysToBytes(byte[][] data)
        {
            int length = 0;
            for (int i = 0; i < data.Length; i++)
                length += data[i].Length;
            byte[] result = new byte[length];
            int k = 0;
            for (int i = 0; i < data.Length; i++)
            {
                for (int j = 0; j < data[i].Length; j++)
                {
                    result[k++] = data[i][j];
                }
            }
            return result;
        }

        /// <summary>
        /// Advances the paper with six single-newline writes, then sends the three-byte cut
        /// command.
        /// </summary>
        public override void CutPaper(PeripheralDevice device)
        {
            if (device.Connection != null)
            {
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, new byte[] { 0x1d, 0x56, 0x00 });
            }
        }
        /// <summary>
        /// Sends the same six newlines as CutPaper; only the final cut command differs, and here it
        /// is four bytes long.
        /// </summary>
        public override void FeedAndCutPaper(PeripheralDevice device)
        {
            if (device.Connection != null)
            {
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, "\n");
                Write(device, new byte[] { 0x1d, 0x56, 0x41, 0x00 });
            }
        }
    }

}
