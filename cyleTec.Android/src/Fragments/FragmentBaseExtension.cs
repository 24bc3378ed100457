/*
 * Adds an IsTablet check to FragmentBase by estimating the physical screen diagonal from the
 * hosting activity's display metrics.
 */
namespace cyleTec.Android.Fragments
{
	using System;
	using System.IO;
	using global::Android.Graphics;
	using global::Android.Util;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Android.v7;
	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix.Logging;
	using Intersoft.Fensalix.Data.SQLite;
	using global::Android.Views;
	using global::Android.Content;
	using Intersoft.Fensalix.Android;
	using global::Android.App;

	using Math = System.Math;
	using File = System.IO.File;
	using global::Android.OS;
	using Java.Util;
	using global::Android.Locations;
	using LocationManager = global::Android.Locations.LocationManager;

	public static class FragmentBaseExtension
	{
		/// <summary>
		/// Converts each side to inches by dividing its pixel count by that axis's dpi, then takes
		/// the diagonal, and 6.5 inches or more counts as a tablet. Example: 1200×1920 px at 320
		/// dpi gives 3.75 and 6.0 inches, a diagonal of about 7.08, so the result is true.
		/// </summary>
		public static bool IsTablet(this FragmentBase fragment)
		{
			DisplayMetrics dm = new DisplayMetrics();
			fragment.Activity.WindowManager.DefaultDisplay.GetMetrics(dm);
			float yInches = dm.HeightPixels / dm.Ydpi;
			float xInches = dm.WidthPixels / dm.Xdpi;
			double diagonalInches = Math.Sqrt(xInches * xInches + yInches * yInches);
			if (diagonalInches >= 6.5)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

	}
}
