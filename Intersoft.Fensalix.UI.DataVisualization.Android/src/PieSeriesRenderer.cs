/*
 * Draws one series as a pie, or as a ring for a PieSeriesOffset instance, onto the series canvas.
 * Draw sizes a square from the chart area and insets it by pieIndex so several series nest
 * concentrically. It then walks DataPoints twice: once to fill and outline slices, and once, if
 * IsDataLabelVisible, to label them. Slice shares come from IndependentValue and are clipped by
 * PieAnimatorValue while animating, and GetPieColor colors each slice.
 */
using System;
using System.Linq;
using Android.Graphics;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using ChartView = Intersoft.Fensalix.UI.DataVisualization.Android.ChartView;
using Color = Android.Graphics.Color;
using Font = Intersoft.Fensalix.UI.DataVisualization.Font;

internal class PieSeriesRenderer : DataPointSeries
{
    /// <summary>
    /// Label template; Draw rewrites the names DependentValue, IndependentValue and
    /// PercentageIndependentValue in it into format indices.
    /// </summary>
    private String textFormat;

    /// <summary>
    ///     Gets or sets the text format.
    /// </summary>
    internal String TextFormat
    {
        get
        {
            return this.textFormat;
        }

        set
        {
            this.textFormat = value;
        }
    }

    /// <inheritdoc/>
    public override void Draw(int pieIndex, int pieCount)
    {
        // top holds the plot area's left edge and left its top edge, so below top offsets x
        // coordinates and left offsets y coordinates.
        float top = ChartArea.ChartView.SeriesView.PlotAreaLeft;
        float left = ChartArea.ChartView.SeriesView.PlotAreaTop;
        float right = ChartArea.ChartView.SeriesView.PlotAreaWidth;
        float bottom = ChartArea.ChartView.SeriesView.PlotAreaHeight;

        double totalIndependentValue = 0;
        double cumulativeIndependentValue = 0;

        // This is the shorter area side times the larger of PlotAreaWidth and PlotAreaHeight,
        // truncated; it is the full width of the pieIndex 0 oval.
        int radius = (int)System.Math.Min(ChartArea.Area.Width, ChartArea.Area.Height);
        radius = (int)(radius * (double)System.Math.Max(right, bottom));

        RectF oval = new RectF();
        RectF oval2 = new RectF();

        // With pieCount 2, index 0 gives ratios 0 and 1, the full square, and index 1 gives 0.25
        // and 0.75, a centered half.
        float circleRatio1 = (float)pieIndex / (float)(pieCount * 2);
        float circleRatio2 = (float)(pieCount * 2 - pieIndex) / (float)(pieCount * 2);

        Paint paint = new Paint();
        paint.StrokeWidth = ChartArea.ChartView.ScaledDensity;
        paint.AntiAlias = true;

        // The oval is centered along the longer side by adding half the size difference.
        if (ChartArea.Area.Width > ChartArea.Area.Height)
        {
            float topDif = ChartArea.Area.Width - ChartArea.Area.Height;

            oval = new RectF(top + topDif / 2 + radius * circleRatio1, left + radius * circleRatio1, top + topDif / 2 + radius * circleRatio2, left + radius * circleRatio2);
        }
        else
        {
            float leftDif = ChartArea.Area.Height - ChartArea.Area.Width;

            oval = new RectF(top + radius * circleRatio1, left + leftDif / 2 + (radius * circleRatio1), top + radius * circleRatio2, left + leftDif / 2 + (radius * circleRatio2));
        }

        float circleWidth = oval.Width() / 2;
        // This is integer division: radius 241 with pieCount 2 gives 60, and a pieCount of zero
        // throws.
        float roundSize = radius / 2 / pieCount;
        // shiftval places labels mid-ring: with pieCount 2, index 0 gives 3/4 of the outer radius,
        // between the inner oval at 1/2 and the edge.
        float fraction = (pieCount - pieIndex) * 2f;
        float value = fraction - 1;
        float shiftval = circleWidth * value / fraction;

        // oval2 is the oval that ring pieCount - 1 would get, and it becomes the hole each offset
        // slice surrounds.
        if (this is PieSeriesOffset)
        {
            circleRatio1 = (float)(pieCount - 1) / (float)(pieCount * 2);
            circleRatio2 = (float)(pieCount + 1) / (float)(pieCount * 2);

            if (ChartArea.Area.Width > ChartArea.Area.Height)
            {
                float topDif = ChartArea.Area.Width - ChartArea.Area.Height;

                oval2 = new RectF(top + topDif / 2 + radius * circleRatio1, left + radius * circleRatio1, top + topDif / 2 + radius * circleRatio2, left + radius * circleRatio2);
            }
            else
            {
                float leftDif = ChartArea.Area.Height - ChartArea.Area.Width;

                oval2 = new RectF(top + radius * circleRatio1, left + leftDif / 2 + (radius * circleRatio1), top + radius * circleRatio2, left + leftDif / 2 + (radius * circleRatio2));
            }
        }

        // If every value is zero, each share is 0/0, which is NaN and fails the > 0 test, so
        // nothing is drawn.
        foreach (ChartDataPoint dataPoint in DataPoints)
        {
            totalIndependentValue += dataPoint.IndependentValue;
        }

        int j = 0;
        Paint white = new Paint();
        white.Color = Color.Black;
        white.AntiAlias = true;

        foreach (ChartDataPoint dataPoint in DataPoints)
        {
            double independentValue = (dataPoint.IndependentValue / totalIndependentValue) * 100;
            double startIndependentValue = cumulativeIndependentValue / totalIndependentValue * 100;

            // While animating, a slice ending past PieAnimatorValue is cut: with the animator at
            // 50, a slice starting at 40 with share 30 drops to 10. For AnimatedSeries only ring
            // pieCount - 1 is cut, plus pieCount - 2 for a PieSeriesOffset, since this is always a
            // PieSeriesRenderer.
            if (ChartArea.ChartView.AnimationSource == ChartView.AnimationSourceKind.AnimatedSeries && (((this is PieSeriesRenderer && pieIndex == pieCount - 1)) || (this is PieSeriesOffset && pieIndex == pieCount - 2)) && startIndependentValue + independentValue > ChartArea.ChartView.PieAnimatorValue)
            {
                independentValue = Math.Max(0, ChartArea.ChartView.PieAnimatorValue - startIndependentValue);
            }
            else if (ChartArea.ChartView.AnimationSource == ChartView.AnimationSourceKind.Pie && startIndependentValue + independentValue > ChartArea.ChartView.PieAnimatorValue)
            {
                independentValue = Math.Max(0, ChartArea.ChartView.PieAnimatorValue - startIndependentValue);
            }

            paint.Color = GetPieColor(j, dataPoint);

            if (independentValue > 0)
            {
                // Subtracting 90 starts slices at twelve o'clock, because Android angles run
                // clockwise from three o'clock.
                float startAngle = -90 + (float)(startIndependentValue * 360 / 100);
                float arcAngle = (float)(independentValue * 360 / 100);

                if (this is PieSeriesOffset)
                {
                    // The path runs forward along the outer arc, backward along the oval2 arc,
                    // then closes, giving a ring segment whose fill leaves the center empty.
                    Path arc = new Path();
                    arc.Reset();
                    arc.ArcTo(oval, startAngle, arcAngle, false);
                    arc.ArcTo(oval2, startAngle + arcAngle, -arcAngle, false);
                    arc.Close();

                    paint.SetStyle(Paint.Style.Fill);
                    ChartArea.ChartView.SeriesView.Canvas.DrawPath(arc, paint);

                    // A white stroke over the same shape separates neighboring slices.
                    paint.SetStyle(Paint.Style.Stroke);
                    paint.Color = Color.White;
                    ChartArea.ChartView.SeriesView.Canvas.DrawPath(arc, paint);
                }
                else
                {
                    paint.SetStyle(Paint.Style.Fill);
                    ChartArea.ChartView.SeriesView.Canvas.DrawArc(oval, startAngle, arcAngle, true, paint);

                    paint.SetStyle(Paint.Style.Stroke);
                    paint.Color = Color.White;
                    ChartArea.ChartView.SeriesView.Canvas.DrawArc(oval, startAngle, arcAngle, true, paint);
                }
            }

            // The raw value advances the start, so later slices keep their positions while
            // animating.
            cumulativeIndependentValue += dataPoint.IndependentValue;

            j++;
        }

        if (IsDataLabelVisible == true)
        {
            // A separate Font is shrunk per label, and its size is reset from Font before each
            // label.
            Font windowFont = new Intersoft.Fensalix.UI.DataVisualization.Font();
            windowFont.FontSize = Font.GetFont().FontSize;
            int roundHeight = ChartArea.ChartView.GetTextAscent(windowFont);

            j = 0;
            cumulativeIndependentValue = 0;

            foreach (ChartDataPoint dataPoint in DataPoints)
            {
                double independentValue = (dataPoint.IndependentValue / totalIndependentValue) * 100;
                double startIndependentValue = cumulativeIndependentValue / totalIndependentValue * 100;

                if (ChartArea.ChartView.AnimationSource == ChartView.AnimationSourceKind.AnimatedSeries && (((this is PieSeriesRenderer && pieIndex == pieCount - 1)) || (this is PieSeriesOffset && pieIndex == pieCount - 2)) && startIndependentValue + independentValue > ChartArea.ChartView.PieAnimatorValue)
                {
                    independentValue = Math.Max(0, ChartArea.ChartView.PieAnimatorValue - startIndependentValue);
                }
                else if (ChartArea.ChartView.AnimationSource == ChartView.AnimationSourceKind.Pie && startIndependentValue + independentValue > ChartArea.ChartView.PieAnimatorValue)
                {
                    independentValue = Math.Max(0, ChartArea.ChartView.PieAnimatorValue - startIndependentValue);
                }

                if (independentValue > 0)
                {
                    float startAngle = -90 + (float)(startIndependentValue * 360 / 100);
                    float arcAngle = (float)(independentValue * 360 / 100);
                    float middleAngle = startAngle + arcAngle / 2;

                    string format = "{0}";

                    // PercentageIndependentValue must be replaced before IndependentValue, which
                    // it contains; for example {DependentValue} ({PercentageIndependentValue})
                    // becomes {0} ({2:p}).
                    if (TextFormat != null && TextFormat != "")
                    {
                        format = TextFormat;
                        format = format.Replace("DependentValue", "0");
                        format = format.Replace("PercentageIndependentValue", "2:p");
                        format = format.Replace("IndependentValue", "1");
                    }

                    // Index 2 carries the share as a fraction, so a share of 25 is passed as 0.25
                    // and prints as a percent.
                    string text = string.Format(format, dataPoint.DependentValue, dataPoint.IndependentValue, independentValue / 100);

                    windowFont.FontSize = Font.GetFont().FontSize;
                    int textWidth = ChartArea.ChartView.GetTextWidthWithoutDictionary(text, windowFont);
                    // The width limit is the smaller of roundSize and the sine of the arc, capped
                    // at 90 degrees, times half of circleWidth; a 30 degree slice with circleWidth
                    // 120 and roundSize 60 allows 30.
                    float maxWidth = (float)Math.Min(roundSize, Math.Sin(Math.Min(arcAngle, 90f) * Math.PI / 180) * (circleWidth / 2));

                    if (maxWidth < textWidth)
                    {
                        float shrunkWidth = textWidth;

                        // The font shrinks one step at a time until the text fits, stopping once
                        // the size is below 3.
                        do
                        {
                            if (windowFont.FontSize < 3)
                                break;

                            windowFont.FontSize--;
                            shrunkWidth = ChartArea.ChartView.GetTextWidthWithoutDictionary(text, windowFont);
                        }
                        while (maxWidth < shrunkWidth);

                        white.TextSize = windowFont.getPxFromDp(ChartArea.ChartView.ScaledDensity);
                        roundHeight = ChartArea.ChartView.GetTextAscent(windowFont);
                        // The label is centered at shiftval from the oval center along the slice's
                        // middle angle; half the ascent is added because DrawText positions the
                        // baseline.
                        ChartArea.ChartView.SeriesView.Canvas.DrawText(text, oval.CenterX() + (float)(shiftval * Math.Cos(middleAngle * Math.PI / 180)) - shrunkWidth / 2, oval.CenterY() + (float)(shiftval * Math.Sin(middleAngle * Math.PI / 180)) + roundHeight / 2, white);
                    }
                    else
                    {
                        white.TextSize = windowFont.getPxFromDp(ChartArea.ChartView.ScaledDensity);
                        ChartArea.ChartView.SeriesView.Canvas.DrawText(text, oval.CenterX() + (float)(shiftval * Math.Cos(middleAngle * Math.PI / 180)) - textWidth / 2, oval.CenterY() + (float)(shiftval * Math.Sin(middleAngle * Math.PI / 180)) + roundHeight / 2, white);
                    }
                }

                cumulativeIndependentValue += dataPoint.IndependentValue;

                j++;
            }
        }
    }

    /// <summary>
    /// Colors cycle every ten points: index % 10 picks a one-based PaletteOrder entry, so index 12
    /// with PaletteOrder[2] equal to 5 reads Resources[4].
    /// </summary>
    internal Color GetPieColor(int index, ChartDataPoint dataPoint)
    {
        if (StyleSelectors != null)
        {
            // A result that is not a SolidColor is read as a GradientColor's EndColor; null or any
            // other type throws.
            ColorBase dataPointColor = StyleSelectors.GetDataPointColor(dataPoint.DependentValue, dataPoint.IndependentValue);

            if ((dataPointColor is SolidColor) == true)
            {
                return (dataPointColor as SolidColor).Color.ToAndroidColor();
            }
            else
            {
                return (dataPointColor as GradientColor).EndColor.ToAndroidColor();
            }
        }
        else if (ChartArea.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Default)
            return ChartArea.ChartView.DefaultPalette.Resources[ChartArea.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
        else if (ChartArea.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Earth)
            return ChartArea.ChartView.EarthColorPalette.Resources[ChartArea.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
        else if (ChartArea.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Pastel)
            return ChartArea.ChartView.PastelPalette.Resources[ChartArea.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
        else if (ChartArea.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Vivid)
            return ChartArea.ChartView.VividPalette.Resources[ChartArea.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();
        else if (ChartArea.ChartView.Chart.ColorPalette.Palette == PaletteTypes.Custom)
            return ChartArea.ChartView.Chart.ColorPalette.CustomPalette.Where(o => o.Name == ChartArea.ChartView.Chart.ColorPalette.CustomPaletteName).FirstOrDefault().Resources[ChartArea.ChartView.PaletteOrder[index % 10] - 1].PrimaryColor.Color.ToAndroidColor();

        // Unmatched palette types give a transparent slice.
        return Color.Transparent;
    }
}
