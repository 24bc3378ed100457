/*
 * Draws each data point of the series as a filled rectangle on the series view canvas. For every
 * point, an optional style selector first replaces the palette fill colour. The dependent value's
 * text is then matched to a category key, and the chart engine returns a rectangle for that key
 * and the independent value. The rectangle is mapped to canvas coordinates using the series
 * offsets, scale and axis position. Regular fill style paints one flat colour. Any other style
 * paints a diagonal gradient, and Plastic also adds bevel lines through the two border helpers.
 */
using System.Linq;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;

internal class ColumnBarSeries2 : PlainDataPointSeries
{
    /// <summary>
    /// Gets or sets the fill style of the column.
    /// </summary>
    /// <value>The fill style.</value>
    internal ColumnBarFillStyle FillStyle { get; set; }

    internal void DrawBorderStyleVertical(float left, float top, float right, float bottom, Android.Graphics.Color borderColor)
    {
        Android.Graphics.Paint paintBorder = new Android.Graphics.Paint();
        paintBorder.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;
        ////Draw Left border
        paintBorder.Color = Android.Graphics.Color.White;
        this.ChartArea.ChartView.SeriesView.Canvas.DrawLine(3 + left, 3 + top, 3 + left, 0 + bottom, paintBorder);
        ////Draw Top border
        this.ChartArea.ChartView.SeriesView.Canvas.DrawLine(3 + left, 3 + top, 0 + right, 3 + top, paintBorder);

        // The same Paint is reused with only its colour changed, so the stroke width set above
        // still applies to the right edge.
        paintBorder.Color = borderColor;

        this.ChartArea.ChartView.SeriesView.Canvas.DrawLine(0 + right, 0 + top, 0 + right, 0 + bottom, paintBorder);
    }

    internal void DrawBorderStyleHorizontal(float left, float top, float right, float bottom, Android.Graphics.Color borderColor)
    {
        Android.Graphics.Paint paintBorder = new Android.Graphics.Paint();
        paintBorder.StrokeWidth = this.ChartArea.ChartView.ScaledDensity;
        ////Draw Top border
        paintBorder.Color = Android.Graphics.Color.White;
        this.ChartArea.ChartView.SeriesView.Canvas.DrawLine(0 + left, 3 + top, -3 + right, 3 + top, paintBorder);
        ////Draw Right border
        this.ChartArea.ChartView.SeriesView.Canvas.DrawLine(-3 + right, 3 + top, -3 + right, -3 + bottom, paintBorder);

        paintBorder.Color = borderColor;

        this.ChartArea.ChartView.SeriesView.Canvas.DrawLine(0 + left, 0 + bottom, 0 + right, 0 + bottom, paintBorder);
    }

    /// <summary>
    /// seriesIndex and numberOfBarSeries are used only as arguments to the chart engine's rectangle
    /// calculation for each point.
    /// </summary>
    public override void Draw(int seriesIndex, int numberOfBarSeries)
    {
        // One Paint serves every point. In gradient mode each point sets a new shader that
        // replaces the previous one.
        Android.Graphics.Paint paintObject = new Android.Graphics.Paint();
        paintObject.SetStyle(Android.Graphics.Paint.Style.Fill);
        float seriesLeft = this.ChartArea.ChartView.SeriesView.OffsetLeft;
        float scaleX = this.ChartArea.ChartView.SeriesView.ScaleX;
        float dataPointLeft = 0;
        float dataPointRight = 0;
        float scaleY = this.ChartArea.ChartView.SeriesView.ScaleY;
        float seriesTop = this.ChartArea.ChartView.SeriesView.OffsetTop;
        float dataPointTop = 0;
        float dataPointBottom = 0;
        // Starts fully transparent and is set only in the gradient branches. It is read only when
        // Plastic borders are drawn.
        Android.Graphics.Color borderColor = Android.Graphics.Color.Argb(0, 0, 0, 0);

        foreach (var datapoint in this.DataPoints)
        {
            if (this.StyleSelectors != null)
            {
                // The selector's colour is written into PaletteResources.FillColor, so the colour
                // chosen for the last point remains there after Draw returns.
                this.PaletteResources.FillColor = this.StyleSelectors.GetDataPointColor(datapoint.DependentValue, datapoint.IndependentValue);
            }

            string label = datapoint.DependentValue.ToString();

            int key = 0;
            // The key is that of the first category whose Value equals the dependent value's text.
            var element = (this.DependentAxis as DependentAxisRenderer).Categories.FirstOrDefault(x => x.Value == label);
            key = element.Key;

            // The rectangle is in engine coordinates that include SeriesView.Area's origin, which
            // is subtracted below.
            Intersoft.Fensalix.UI.DataVisualization.Rectangle rectangle = this.ChartArea.ChartView.ChartEngine.DrawColumnBarSeries(datapoint.IndependentValue, key, seriesIndex, numberOfBarSeries);

            // For vertical columns, only the vertical extent is multiplied by scaleY. The
            // horizontal position is only shifted, and the width is left unscaled.
            if (this.DependentAxis.Orientation == Orientations.Vertical)
            {
                if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Near)
                {
                    dataPointLeft = (rectangle.Left - this.ChartArea.ChartView.SeriesView.Area.Left) + seriesLeft;
                }
                else
                {
                    // Away from the Near position the left edge moves by the axis line's growth
                    // under scaling. For example, LineWidth 2 and scaleX 1.5 add 1.
                    dataPointLeft = (rectangle.Left - this.ChartArea.ChartView.SeriesView.Area.Left) + seriesLeft + (this.ChartArea.DependentAxis.LineWidth * (scaleX - 1));
                }

                // Example: rectangle.Top 120, Area.Top 20, scaleY 2 and seriesTop 5 give (100 × 2)
                // + 5 = 205.
                dataPointTop = ((rectangle.Top - this.ChartArea.ChartView.SeriesView.Area.Top) * scaleY) + seriesTop;
                dataPointRight = (dataPointLeft + rectangle.Width);
                dataPointBottom = dataPointTop + (rectangle.Height * scaleY);
            }
            else
            {
                // For horizontal bars the roles swap: the width is scaled by scaleX and the height
                // is not. Here the Far position takes no line-width shift.
                if (this.ChartArea.ChartView.IndependentAxisAppearance.AxisPosition == AxisPositions.Far)
                {
                    dataPointTop = seriesTop + (rectangle.Top - this.ChartArea.ChartView.SeriesView.Area.Top);
                }
                else
                {
                    dataPointTop = seriesTop + (rectangle.Top - this.ChartArea.ChartView.SeriesView.Area.Top + (this.ChartArea.DependentAxis.LineWidth * (scaleY - 1)));
                }

                dataPointLeft = ((rectangle.Left - this.ChartArea.ChartView.SeriesView.Area.Left) * scaleX) + seriesLeft;
                dataPointRight = (dataPointLeft + (rectangle.Width * scaleX));
                dataPointBottom = dataPointTop + rectangle.Height;
            }

            // A flat fill takes a gradient palette's EndColor only.
            if (this.FillStyle == ColumnBarFillStyle.Regular)
            {
                if (this.PaletteResources.FillColor is SolidColor)
                {
                    Intersoft.Fensalix.UI.DataVisualization.SolidColor solidColor = this.PaletteResources.FillColor as Intersoft.Fensalix.UI.DataVisualization.SolidColor;
                    paintObject.Color = solidColor.Color.ToAndroidColor();
                }
                else
                {
                    // Any fill that is not a SolidColor is cast to GradientColor here.
                    Intersoft.Fensalix.UI.DataVisualization.GradientColor gradientColor = this.PaletteResources.FillColor as Intersoft.Fensalix.UI.DataVisualization.GradientColor;
                    paintObject.Color = gradientColor.EndColor.ToAndroidColor();
                }
            }
            else
            {
                if (this.PaletteResources.FillColor is SolidColor)
                {
                    Intersoft.Fensalix.UI.DataVisualization.SolidColor solidColor = this.PaletteResources.FillColor as Intersoft.Fensalix.UI.DataVisualization.SolidColor;
                    borderColor = solidColor.Color.ToAndroidColor();

                    Android.Graphics.Color color = solidColor.Color.ToAndroidColor();
                    // Each channel of the highlight is raised by a fifth of its distance to 255,
                    // and each channel of the lowlight drops to four fifths. For example, R 100
                    // gives highlight 100 + 155/5 = 131 and lowlight 80, and G 200 gives 211.
                    int deltaR = (255 - color.G) / 5;
                    int deltaG = (255 - color.R) / 5;
                    int deltaB = (255 - color.B) / 5;

                    Android.Graphics.Color highlightColor = Android.Graphics.Color.Argb(255, (color.R + deltaG), (color.G + deltaR), (color.B + deltaB));
                    Android.Graphics.Color lowlightColor = Android.Graphics.Color.Argb(255, ((color.R * 4) / 5), ((color.G * 4) / 5), ((color.B * 4) / 5));

                    // When the dependent axis sits at Far or Near, the lighter and darker ends
                    // exchange places.
                    if (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Far ||
                        this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Near)
                    {
                        Android.Graphics.Color temp = highlightColor;
                        highlightColor = lowlightColor;
                        lowlightColor = temp;
                    }

                    // The gradient runs from the rectangle's top-left to its bottom-right corner
                    // in engine coordinates. Clamp repeats the end colours beyond that span.
                    Android.Graphics.LinearGradient shader = new Android.Graphics.LinearGradient(
                        rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom, highlightColor, lowlightColor, Android.Graphics.Shader.TileMode.Clamp);
                    paintObject.SetShader(shader);
                }
                else
                {
                    Intersoft.Fensalix.UI.DataVisualization.GradientColor gradientColor = this.PaletteResources.FillColor as Intersoft.Fensalix.UI.DataVisualization.GradientColor;
                    Android.Graphics.Color highlightColor = gradientColor.StartColor.ToAndroidColor();
                    Android.Graphics.Color lowlightColor = gradientColor.EndColor.ToAndroidColor();
                    // The border takes the gradient's EndColor, captured before any swap.
                    borderColor = lowlightColor;

                    if (this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Far ||
                        this.ChartArea.ChartView.DependentAxisAppearance.AxisPosition == AxisPositions.Near)
                    {
                        Android.Graphics.Color temp = highlightColor;
                        highlightColor = lowlightColor;
                        lowlightColor = temp;
                    }

                    Android.Graphics.LinearGradient shader = new Android.Graphics.LinearGradient(
                    rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom, highlightColor, lowlightColor, Android.Graphics.Shader.TileMode.Clamp);
                    paintObject.SetShader(shader);
                }
            }

            // The rectangle is filled with either the plain colour or the shader set above.
            this.ChartArea.ChartView.SeriesView.Canvas.DrawRect(dataPointLeft, dataPointTop, dataPointRight, dataPointBottom, paintObject);

            // Only Plastic adds the bevel lines. Other non-Regular styles keep just the gradient.
            if (this.FillStyle == ColumnBarFillStyle.Plastic)
            {
                if (this.DependentAxis.Orientation == Orientations.Vertical)
                {
                    this.DrawBorderStyleVertical(
                    dataPointLeft,
                    dataPointTop,
                    dataPointRight,
                    dataPointBottom,
                    borderColor);
                }
                else
                {
                    this.DrawBorderStyleHorizontal(
                    dataPointLeft,
                    dataPointTop,
                    dataPointRight,
                    dataPointBottom,
                    borderColor);
                }
            }
        }
    }
}
