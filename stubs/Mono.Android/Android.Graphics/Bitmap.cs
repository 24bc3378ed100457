// Stand-in for the Android host's android.graphics.Bitmap (Mono.Android): plain, no pixels are drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// A plain bitmap: its size, its configuration and the encoded bytes it was decoded from (none for a new one).
		internal Bitmap (int width, int height, Config config, byte[] data) { Width = width; Height = height; BitmapConfig = config; Data = data; }

		internal byte[] Data { get; private set; }

		public int Width { get; private set; }

		public int Height { get; private set; }

		public Config BitmapConfig { get; private set; }

		public static Bitmap CreateBitmap (int width, int height, Config config) { return new Bitmap (width, height, config, null); }

		/// <summary>Writes the bytes it was decoded from (a new bitmap writes none).</summary>
		public bool Compress (CompressFormat format, int quality, System.IO.Stream stream) { if (Data != null) stream.Write (Data, 0, Data.Length); return true; }

		public void Recycle () { }

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Enum {
			Config (string name) : base (name) { }

			public static readonly Config Alpha8 = new Config ("ALPHA_8");
			public static readonly Config Argb4444 = new Config ("ARGB_4444");
			public static readonly Config Argb8888 = new Config ("ARGB_8888");
			public static readonly Config Rgb565 = new Config ("RGB_565");
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed partial class CompressFormat : Java.Lang.Enum {
			internal CompressFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			CompressFormat (string name) : base (name) { }

			public static readonly CompressFormat Jpeg = new CompressFormat ("JPEG");
			public static readonly CompressFormat Png = new CompressFormat ("PNG");
			public static readonly CompressFormat Webp = new CompressFormat ("WEBP");
		}

		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter) { return new Bitmap (dstWidth, dstHeight, src.BitmapConfig, src.Data); }
		// No pixels are drawn: every pixel reads transparent (0).
		public int GetPixel (int x, int y) { return 0; }
		public void GetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height) { }
	}
}
