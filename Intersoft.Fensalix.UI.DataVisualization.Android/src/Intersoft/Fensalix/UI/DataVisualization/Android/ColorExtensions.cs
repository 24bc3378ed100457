using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public static class ColorExtensions
	{
		/// <summary>
		/// Red, green, blue and alpha are copied, so a translucent colour stays translucent.
		/// </summary>
		internal static global::Android.Graphics.Color ToAndroidColor (this Color color)
		{
			return new global::Android.Graphics.Color (color.R, color.G, color.B, color.A);
		} 
	}
}
