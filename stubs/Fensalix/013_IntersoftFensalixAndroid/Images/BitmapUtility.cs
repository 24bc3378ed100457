// Stand-in for the Fensalix framework's bitmap utility: written from its callers.
using Android.Graphics;

namespace Intersoft.Fensalix.Android
{
    public static class BitmapUtility
    {
        /// <summary>Decodes the image bytes (the stand-in keeps the bytes; no scaling happens off a device).</summary>
        public static Bitmap LoadAndResizeBitmap(byte[] data, int width, int height)
        {
            return data == null ? null : BitmapFactory.DecodeByteArray(data, 0, data.Length);
        }

        public static byte[] ToByteArray(this Bitmap bitmap)
        {
            if (bitmap == null)
                return null;
            using (var stream = new System.IO.MemoryStream())
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                return stream.ToArray();
            }
        }
    }
}
