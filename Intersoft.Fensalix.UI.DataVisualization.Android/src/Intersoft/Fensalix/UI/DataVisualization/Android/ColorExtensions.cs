using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public static class ColorExtensions
	{
		/// <summary>
		/// Only red, green and blue are copied, so the result is always fully opaque.
		/// </summary>
		internal static global::Android.Graphics.Color ToAndroidColor (this Color color)
		{
			return new global::Android.Graphics.Color (color.R, color.G, color.B);
		} 
	}
}
