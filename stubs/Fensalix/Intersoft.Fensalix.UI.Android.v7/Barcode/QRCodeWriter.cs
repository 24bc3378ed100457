// Stand-in for the Fensalix framework's QR code writer (Intersoft.Fensalix.UI.Core.QrCode, its port of ZXing's): written from its callers (031's CustomImageViewBindingAdapter); the encoding is the served ZXing.Net package's.
using Intersoft.Fensalix.UI.Core.Common;

namespace Intersoft.Fensalix.UI.Core.QrCode
{
    public sealed class QRCodeWriter
    {
        /// <summary>The text as a QR code scaled to width by height modules (ZXing's name and casing).</summary>
        public BitMatrix encode(string contents, BarcodeFormat format, int width, int height)
        {
            var matrix = new ZXing.QrCode.QRCodeWriter().encode(contents, ZXing.BarcodeFormat.QR_CODE, width, height);
            return new BitMatrix(matrix);
        }
    }
}
