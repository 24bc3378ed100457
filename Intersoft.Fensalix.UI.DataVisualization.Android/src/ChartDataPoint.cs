/*
 * Holds one chart value pair with its render position and owning series, and draws it on an
 * Android canvas as a filled circle plus an optional text label. The caller passes offsets, scales
 * and density, and Draw returns the same canvas it was given.
 */
using System;

using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

class ChartDataPoint : IDataPoint
{
	Point _renderPoint;
	public Point RenderPoint
	{
		get
		{
			// A Point is created on first read, so this getter does not return null.
			if (_renderPoint == null)
				_renderPoint = new Point ();
			return _renderPoint;
		}
		set
		{
			_renderPoint = value;
		}
	}

	object _dependentValue;
	public object DependentValue
	{
		get
		{
			return _dependentValue;
		}
		set
		{
			_dependentValue = value;
		}
	}

	double _independentValue;
	public double IndependentValue
	{
		get
		{
			return _independentValue;
		}
		set
		{
			_independentValue = value;
		}
	}

	double _staticIndependentValue;
	public double StaticIndependentValue
	{
		get
		{
			return _staticIndependentValue;
		}
		set
		{
			_staticIndependentValue = value;
		}
	}

	ISeries _series;
	internal ISeries Series
	{
		get
		{
			return _series;
		}
		set
		{
			_series = value;
		}
	}

	internal ChartDataPoint ()
	{
	}

	internal ChartDataPoint (object dependentValue, double independentValue)
	{
		DependentValue = dependentValue;
		IndependentValue = independentValue;
		// StaticIndependentValue keeps the constructor value even if IndependentValue is changed
		// later.
		StaticIndependentValue = independentValue;
	}

	internal Android.Graphics.Canvas Draw (Android.Graphics.Canvas canvas, SolidColor solidColor, float posX, float posY, float scaleX, float scaleY, float scaledDensity, Font font, float radius)
	{
		// The radius is multiplied by scaledDensity here, so callers pass it unscaled.
		radius *= scaledDensity;
		//필 그리기
		Android.Graphics.Paint filler = new Android.Graphics.Paint ();
		filler.SetStyle (Android.Graphics.Paint.Style.Fill);
		filler.AntiAlias = true;
		filler.Color = solidColor.Color.ToAndroidColor ();
		// Without an owning series neither the circle nor the label is drawn.
		if (Series != null && Series.IsDataPointVisible)
			canvas.DrawCircle (posX + RenderPoint.X * scaleX, posY + RenderPoint.Y * scaleY, radius, filler);

		// The label needs the independent value, rounded to an int, above the independent axis
		// minimum. Example: with minimum 0, a value of 0.4 rounds to 0 and gets no label.
		if (Series != null && Series.IsDataLabelVisible && Convert.ToInt32(IndependentValue) > ((AxisPainter)Series.ChartArea.IndependentAxis).Minimum)
		{
			Android.Graphics.TypefaceStyle typefaceStyle;

			Android.Graphics.Typeface typeface;
			// Italic style and weight map to the four Android typeface styles; any weight other
			// than Normal counts as bold.
			if (font.FontStyle == FontStyles.Italic)
			{
				if (font.FontWeight == FontWeight.Normal)
					typefaceStyle = Android.Graphics.TypefaceStyle.Italic;
				else
					typefaceStyle = Android.Graphics.TypefaceStyle.BoldItalic;
			}
			else
			{
				if (font.FontWeight == FontWeight.Normal)
					typefaceStyle = Android.Graphics.TypefaceStyle.Normal;
				else
					typefaceStyle = Android.Graphics.TypefaceStyle.Bold;
			}
			typeface = Android.Graphics.Typeface.Create (font.FontFamily, typefaceStyle);

			//숫자를 그리는 Paint 지정
			Android.Graphics.Paint textPaint = new Android.Graphics.Paint ();
			textPaint.SetTypeface (typeface);
			textPaint.TextSize = font.FontSize * scaledDensity;
			textPaint.Color = solidColor.Color.ToAndroidColor ();
			// The label alpha follows the chart view's AlphaValueAnimator, keeping only the
			// colour's RGB.
			textPaint.SetARGB (Series.ChartArea.ChartView.AlphaValueAnimator, (int)textPaint.Color.R, (int)textPaint.Color.G, (int)textPaint.Color.B);

			int textHeight = Math.Abs (filler.GetFontMetricsInt ().Ascent) + Math.Abs (filler.GetFontMetricsInt ().Descent);
			int textWidth = (int)filler.MeasureText (IndependentValue.ToString ());

			// The label text is the independent value, shifted left by half its measured width and
			// up by its measured height.
			canvas.DrawText (IndependentValue.ToString (), posX + RenderPoint.X * scaleX - textWidth / 2, posY + RenderPoint.Y * scaleY - textHeight, textPaint);
		}
		return canvas;
	}
}
