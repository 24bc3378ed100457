/*
 * Resolves the Android drawing settings for one chart axis from the appearance settings on its
 * chart view. Each getter checks by reference whether this axis is the chart area's independent
 * axis, reads the independent or dependent appearance to match, and converts the shared font or
 * color values into an Android Typeface or Color. ChartArea must be assigned before any getter is
 * called.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.DataVisualization;
using Android.Widget;
using Android.Content;
using Android.Graphics;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	internal class AxisStyle : AxisBase
	{
		/// <summary>
		/// Owning chart area; every getter dereferences it and its ChartView, so a null value fails
		/// on the first call.
		/// </summary>
		ChartArea _ChartArea;
		public ChartArea ChartArea
		{
			get { return _ChartArea; }
			set { _ChartArea = value; }
		}

		/// <summary>
		/// Typeface for the axis labels.
		/// </summary>
		internal Typeface GetFont() {
			Font font;
			TypefaceStyle typefaceStyle = default(TypefaceStyle);
			
			// Reference comparison: any axis other than the area's independent axis reads the
			// dependent appearance.
			if (this == ChartArea.IndependentAxis)
				font = ChartArea.ChartView.IndependentAxisAppearance.Font.GetFont();
			else
				font = ChartArea.ChartView.DependentAxisAppearance.Font.GetFont();
			// Maps style and weight to one of four Android styles; Italic with Bold, or any
			// pairing not matched here, yields BoldItalic.
			if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal)
				typefaceStyle = TypefaceStyle.Normal;
			else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold)
				typefaceStyle = TypefaceStyle.Bold;
			else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal)
				typefaceStyle = TypefaceStyle.Italic;
			else
				typefaceStyle = TypefaceStyle.BoldItalic;
			return Typeface.Create(font.FontFamily, typefaceStyle);
		}

		/// <summary>
		/// Same mapping as GetFont, but it reads the font under the axis title appearance.
		/// </summary>
		internal Typeface GetTitleFont()
		{
			Font font;
			TypefaceStyle typefaceStyle = default(TypefaceStyle);

			if (this == ChartArea.IndependentAxis)
				font = ChartArea.ChartView.IndependentAxisAppearance.Title.Font.GetFont();
			else
				font = ChartArea.ChartView.DependentAxisAppearance.Title.Font.GetFont();
			if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal)
				typefaceStyle = TypefaceStyle.Normal;
			else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold)
				typefaceStyle = TypefaceStyle.Bold;
			else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal)
				typefaceStyle = TypefaceStyle.Italic;
			else
				typefaceStyle = TypefaceStyle.BoldItalic;
			return Typeface.Create(font.FontFamily, typefaceStyle);
		}

		internal global::Android.Graphics.Color GetLineColor()
		{
			Intersoft.Fensalix.Drawing.Color color;
			if (this == ChartArea.IndependentAxis)
				color = this.ChartArea.ChartView.IndependentAxisAppearance.LineColor;
			else
				color = this.ChartArea.ChartView.DependentAxisAppearance.LineColor;

			// Only red, green and blue are passed, so any alpha in the source color is not carried
			// over.
			return new global::Android.Graphics.Color(color.R, color.G, color.B);
		}

		internal global::Android.Graphics.Color GetGridLinesColor()
		{
			Intersoft.Fensalix.Drawing.Color color;
			if (this == ChartArea.IndependentAxis)
				color = this.ChartArea.ChartView.IndependentAxisAppearance.GridLinesColor;
			else
				color = this.ChartArea.ChartView.DependentAxisAppearance.GridLinesColor;

			return new global::Android.Graphics.Color(color.R, color.G, color.B);
		}

		internal global::Android.Graphics.Color GetTickColor()
		{
			Intersoft.Fensalix.Drawing.Color color;
			if (this == ChartArea.IndependentAxis)
				color = this.ChartArea.ChartView.IndependentAxisAppearance.TickColor;
			else
				color = this.ChartArea.ChartView.DependentAxisAppearance.TickColor;

			return new global::Android.Graphics.Color(color.R, color.G, color.B);
		}
	}
}
