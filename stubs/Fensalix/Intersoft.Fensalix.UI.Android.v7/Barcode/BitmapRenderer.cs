// Stand-in for the Fensalix framework's Android barcode renderer: written from its callers (031's CustomImageViewBindingAdapter).
using System.IO;
using System.IO.Compression;
using Android.Graphics;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.UI.Core.Common;

namespace Intersoft.Fensalix.UI.Android.v7
{
    /// <summary>Draws a bit matrix as a black-on-white bitmap, one pixel a module (the bitmap holds the image as PNG bytes).</summary>
    public class BitmapRenderer
    {
        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content)
        {
            if (matrix == null)
                return null;
            var png = EncodePng(matrix);
            return BitmapFactory.DecodeByteArray(png, 0, png.Length);
        }

        // An 8-bit grayscale PNG: the signature, IHDR, one zlib IDAT of the rows (filter 0) and IEND.
        private static byte[] EncodePng(BitMatrix matrix)
        {
            int width = matrix.Width, height = matrix.Height;
            var raw = new MemoryStream();
            for (int y = 0; y < height; y++)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                    raw.WriteByte(matrix[x, y] ? (byte)0 : (byte)255);
            }
            var compressed = new MemoryStream();
            using (var zlib = new ZLibStream(compressed, CompressionLevel.Optimal, true))
                raw.WriteTo(zlib);

            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var header = new MemoryStream();
            WriteInt(header, width);
            WriteInt(header, height);
            header.Write(new byte[] { 8, 0, 0, 0, 0 }, 0, 5);
            WriteChunk(png, "IHDR", header.ToArray());
            WriteChunk(png, "IDAT", compressed.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void WriteChunk(Stream stream, string type, byte[] data)
        {
            WriteInt(stream, data.Length);
            var typeBytes = System.Text.Encoding.ASCII.GetBytes(type);
            stream.Write(typeBytes, 0, 4);
            stream.Write(data, 0, data.Length);
            uint crc = 0xffffffff;
            crc = Crc(crc, typeBytes);
            crc = Crc(crc, data);
            WriteInt(stream, (int)(crc ^ 0xffffffff));
        }

        private static uint Crc(uint crc, byte[] bytes)
        {
            foreach (var b in bytes)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? 0xedb88320 ^ (crc >> 1) : crc >> 1;
            }
            return crc;
        }

        private static void WriteInt(Stream stream, int value)
        {
            stream.WriteByte((byte)(value >> 24));
            stream.WriteByte((byte)(value >> 16));
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }
    }
}
