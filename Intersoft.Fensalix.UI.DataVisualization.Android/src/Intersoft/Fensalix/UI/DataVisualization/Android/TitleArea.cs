/*
 * Draws the chart title text onto the title view's canvas. Draw copies position, area and text
 * area from the chart engine's title area, builds a Paint from the title font's family, style,
 * weight, size and color, and draws the text at coordinates made local to the view by subtracting
 * Area's corner. Titles at top or bottom are drawn horizontally; any other position rotates the
 * canvas by 270 degrees.
 */
using Android.Graphics;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	public class TitleArea : ITitleArea
	{
		private ChartView mChartView;
		private Positions mPosition;
		private int mWidth;
		private int mHeight;
		private Rectangle mArea;
		private Rectangle mTextArea;

		public ChartView ChartView
		{
			get { return mChartView; }
			set { mChartView = value; }
		}

		public Positions Position
		{
			get { return mPosition; }
			set { mPosition = value; }
		}

		public int Width
		{
			get { return mWidth; }
			set { mWidth = value; }
		}

		public int Height
		{
			get { return mHeight; }
			set { mHeight = value; }
		}

		public Rectangle Area
		{
			get { return mArea; }
			set { mArea = value; }
		}

		public Rectangle TextArea
		{
			get { return mTextArea; }
			set { mTextArea = value; }
		}

		internal TitleArea(ChartView chartView)
		{
			this.ChartView = chartView;
		}

		internal void Draw()
		{
			Position = ChartView.ChartEngine.TitleArea.Position;
			Area = ChartView.ChartEngine.TitleArea.Area;

			TextArea = ChartView.ChartEngine.TitleArea.TextArea;

			// Font of title
			Font titleFont = ChartView.Title.Font.GetFont();
			Typeface typeface;
			TypefaceStyle typefaceStyle;


			if (titleFont.FontStyle == FontStyles.Normal && titleFont.FontWeight == FontWeight.Normal)
			{
				typefaceStyle = TypefaceStyle.Normal;
			}
			else if (titleFont.FontStyle == FontStyles.Normal && titleFont.FontWeight == FontWeight.Bold)
			{
				typefaceStyle = TypefaceStyle.Bold;
			}
			else if (titleFont.FontStyle == FontStyles.Italic && titleFont.FontWeight == FontWeight.Normal)
			{
				typefaceStyle = TypefaceStyle.Italic;
			}
			else
			{
				typefaceStyle = TypefaceStyle.BoldItalic;
			}

			// Any style and weight pair not matched by the first three branches, including italic
			// bold, falls back to BoldItalic.
			typeface = Typeface.Create(titleFont.FontFamily, typefaceStyle);
			Paint titlePaint = new Paint();
			titlePaint.TextSize = titleFont.getPxFromDp(ChartView.ScaledDensity);
			titlePaint.Color = titleFont.TextColor.ToAndroidColor();
			titlePaint.SetTypeface(typeface);

			// header
			string titleText = ChartView.Title.Text;
			int descent = ChartView.GetTextAscent(titleFont);

			if (Position == Positions.Bottom || Position == Positions.Top)
			{
				ChartView.TitleView.Canvas.DrawText(titleText,
					this.TextArea.Left - this.Area.Left,
					this.TextArea.Top - this.Area.Top + descent, titlePaint);
			}
			else
			{
				// Save and Restore bracket the rotation so later drawing on the same canvas is not
				// left rotated.
				ChartView.TitleView.Canvas.Save();
				ChartView.TitleView.Canvas.Rotate(270);

				// In the rotated frame the code pairs TextArea.Left with Area.Top and TextArea.Top
				// with Area.Left, because the canvas axes are turned a quarter turn.
				ChartView.TitleView.Canvas.DrawText(titleText,
					this.TextArea.Left - this.Area.Top,
					this.TextArea.Top - this.Area.Left + descent, titlePaint);

				ChartView.TitleView.Canvas.Restore();
			}
		}
	}
}
