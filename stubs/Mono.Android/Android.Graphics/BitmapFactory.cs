// Stand-in for the Android host's android.graphics.BitmapFactory (Mono.Android): a decoded bitmap keeps the bytes; its size is read from a PNG header when there is one.
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object {
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length)
		{
			if (data == null || length <= 0)
				return null;
			var bytes = new byte [length];
			System.Array.Copy (data, offset, bytes, 0, length);
			int width = 0, height = 0;
			if (length >= 24 && bytes [1] == (byte) 'P' && bytes [2] == (byte) 'N' && bytes [3] == (byte) 'G') {
				width = (bytes [16] << 24) | (bytes [17] << 16) | (bytes [18] << 8) | bytes [19];
				height = (bytes [20] << 24) | (bytes [21] << 16) | (bytes [22] << 8) | bytes [23];
			}
			return new Bitmap (width, height, Bitmap.Config.Argb8888, bytes);
		}

		/// <summary>With InJustDecodeBounds only the size is read (into OutWidth/OutHeight) and no bitmap is returned; InSampleSize divides the size.</summary>
		public static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts)
		{
			var bitmap = DecodeByteArray (data, offset, length);
			if (opts == null || bitmap == null)
				return bitmap;
			var sample = opts.InSampleSize > 1 ? opts.InSampleSize : 1;
			opts.OutWidth = bitmap.Width / sample;
			opts.OutHeight = bitmap.Height / sample;
			return opts.InJustDecodeBounds ? null : bitmap;
		}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public partial class Options : Java.Lang.Object {
			public Options () { }

			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		public static Bitmap DecodeFile (string pathName)
		{
			if (!System.IO.File.Exists (pathName))
				return null;
			var bytes = System.IO.File.ReadAllBytes (pathName);
			return DecodeByteArray (bytes, 0, bytes.Length);
		}
	}
}
