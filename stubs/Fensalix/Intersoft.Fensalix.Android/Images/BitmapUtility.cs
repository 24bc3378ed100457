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

        /// <summary>(030's MarkerAdapter) decodes image bytes.</summary>
        public static Bitmap LoadBitmap(byte[] data)
        {
            return data == null || data.Length == 0 ? null : BitmapFactory.DecodeByteArray(data, 0, data.Length);
        }

        /// <summary>(030's MarkerAdapter) the image at a file path or file URI; other URIs would need the network, which the stand-in does not fetch.</summary>
        public static Bitmap LoadBitmap(string uri)
        {
            if (string.IsNullOrEmpty(uri))
                return null;
            System.Uri parsed;
            var path = System.Uri.TryCreate(uri, System.UriKind.Absolute, out parsed) && parsed.IsFile ? parsed.LocalPath : uri;
            return System.IO.File.Exists(path) ? BitmapFactory.DecodeFile(path) : null;
        }

        /// <summary>(014's DialogActivity) the image at a file path or file URI for a button of the size (no scaling happens off a device).</summary>
        public static Bitmap LoadAndResizeBitmap(this string path, global::Android.Content.Context context, int width, int height)
        {
            return LoadBitmap(path);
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
