// Stand-in for the rest of the Fensalix chart's ChartView (033): building the series renderers from the chart's series (InitializeSeries) and rebuilding them when that collection changes (UpdateSeries), written from ChartView's callers.
using System.Collections.Specialized;
using System.Linq;
using DV = Intersoft.Fensalix.UI.DataVisualization;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
    public partial class ChartView
    {
        /// <summary>
        /// Replaces Series with one renderer per entry of SeriesSource, in the same order (SetSeriesBinding
        /// matches the two by position). Each renderer takes the source's title ("No Description" when
        /// none), its points, visibility flags, font, annotations and style selector, and its palette
        /// resources, or else the next entry of the chart's palette in PaletteOrder.
        /// </summary>
        internal void InitializeSeries()
        {
            Series.Clear();
            foreach (DV.Series source in SeriesSource)
            {
                ISeries series = CreateSeriesRenderer(source);
                series.ChartArea = ChartArea;
                series.Title = source.Title ?? "No Description";
                series.ItemsSource = source.Items.Select(p => new ChartDataPoint(p.DependentValue, p.IndependentValue)).ToList();
                series.DataPoints = series.ItemsSource;
                series.IsDataPointVisible = source.IsDataPointVisible;
                series.IsDataLabelVisible = source.IsDataLabelVisible;
                series.Font = source.Font;
                series.DataAnnotations = source.DataAnnotations;
                series.StyleSelectors = source.StyleSelector as StyleSelector;
                series.PaletteResources = source.PaletteResources ?? NextPaletteResources();
                Series.Add(series);
            }
        }

        /// <summary>The chart's series collection changed: the renderers are rebuilt and the start animation replays.</summary>
        private void UpdateSeries(object sender, NotifyCollectionChangedEventArgs e)
        {
            AlphaValueAnimator = 255;
            if (IsAnimating)
                ValueAnimator.End();
            CurrentPaletteIndex = 0;
            InitializeSeries();
            if (Series.Count == 0)
            {
                Invalidate();
                return;
            }
            ProcessSeries();
            StartAnimation();
        }

        /// <summary>The palette entry for the next series: slot PaletteOrder[index % 10] (one-based) of the chart's palette.</summary>
        private PaletteResources NextPaletteResources()
        {
            Palette palette;
            var colorPalette = Chart.ColorPalette;
            if (colorPalette.Palette == PaletteTypes.Vivid)
                palette = VividPalette;
            else if (colorPalette.Palette == PaletteTypes.Earth)
                palette = EarthColorPalette;
            else if (colorPalette.Palette == PaletteTypes.Pastel)
                palette = PastelPalette;
            else if (colorPalette.Palette == PaletteTypes.Custom)
                palette = colorPalette.CustomPalette.FirstOrDefault(o => o.Name == colorPalette.CustomPaletteName);
            else
                palette = DefaultPalette;

            int index = CurrentPaletteIndex++;
            if (palette == null || palette.Resources == null || palette.Resources.Count == 0 || PaletteOrder == null || PaletteOrder.Count == 0)
                return null;
            int slot = PaletteOrder[index % PaletteOrder.Count] - 1;
            return palette.Resources[slot % palette.Resources.Count];
        }

        /// <summary>
        /// The renderer for a series type. Category values lie on the dependent axis; the renderers that
        /// ProcessSeries lays out with a vertical dependent axis (LineSeries3, StackedColumnBarSeries,
        /// StackedSeries) draw bars, the others columns; SeriesBase, ZoneSeries and LineSeries stack to 100%.
        /// </summary>
        private static ISeries CreateSeriesRenderer(DV.Series source)
        {
            // Pie and doughnut: one ring each; the doughnut keeps one empty ring in the middle.
            if (source is DV.DoughnutSeries)
                return new PieSeriesOffset { TextFormat = ((DV.PieSeries)source).TextFormat };
            if (source is DV.PieSeries)
                return new PieSeriesRenderer { TextFormat = ((DV.PieSeries)source).TextFormat };

            // Columns and bars.
            var columnBar = source as DV.ColumnBarSeries;
            if (columnBar != null)
            {
                ColumnBarSeries2 renderer;
                if (source is DV.Stacked100ColumnSeries)
                    renderer = new ZoneSeries();
                else if (source is DV.Stacked100BarSeries)
                    renderer = new StackedSeries();
                else if (source is DV.StackedColumnSeries)
                    renderer = new global::ColumnBarSeries();
                else if (source is DV.StackedBarSeries)
                    renderer = new global::StackedColumnBarSeries();
                else if (source is DV.BarSeries)
                    renderer = new LineSeries3();
                else
                    renderer = new ColumnBarSeriesAlt();
                renderer.FillStyle = columnBar.FillStyle;
                return renderer;
            }

            // Areas: the fill is drawn over the matching line.
            var area = source as DV.AreaSeries;
            if (area != null)
            {
                if (source is DV.StackedAreaSeries)
                    return new global::AreaSeries { FillStyle = area.FillStyle, Radius = area.Radius };
                if (source is DV.Stacked100AreaSeries)
                    return new AreaSeries3 { FillStyle = area.FillStyle, Radius = area.Radius };
                if (source is DV.SmoothAreaSeries)
                    return new GradientAreaSeries { FillStyle = area.FillStyle, Radius = area.Radius };
                if (source is DV.StepAreaSeries)
                    return new AreaSeriesRenderer { FillStyle = area.FillStyle, Radius = area.Radius };
                return new AreaSeries2 { FillStyle = area.FillStyle, Radius = area.Radius };
            }

            // Lines and points.
            var line = source as DV.LineSeries;
            if (line != null)
            {
                LineSeries4 renderer;
                if (source is DV.StackedLineSeries)
                    renderer = new LineSeries2();
                else if (source is DV.Stacked100LineSeries)
                    renderer = new global::LineSeries();
                else if (source is DV.SmoothLineSeries)
                    renderer = new SplineLineSeries();
                else if (source is DV.StepLineSeries)
                    renderer = new LineSeriesRenderer();
                else if (source is DV.ScatterSeries)
                    renderer = new PieDataPointRenderer();
                else
                    renderer = new LineSeries4();
                renderer.Radius = line.Radius;
                return renderer;
            }

            // Any other series draws its points.
            return new global::DataPointSeries();
        }
    }
}
