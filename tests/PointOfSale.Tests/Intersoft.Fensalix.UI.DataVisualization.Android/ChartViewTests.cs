using System.Linq;
using Android.App;
using Android.Graphics;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.UI.DataVisualization;
using Intersoft.Fensalix.UI.DataVisualization.Android;
using ChartView = Intersoft.Fensalix.UI.DataVisualization.Android.ChartView;
using Color = Intersoft.Fensalix.Drawing.Color;
using Colors = Intersoft.Fensalix.Drawing.Colors;
using Xunit;

namespace PointOfSale.Tests
{
    public class ChartViewTests
    {
        [Fact]
        public void SetCurrentPaletteIndex_TakesTheSpecifiedSlotsFirstAndThenTheUnusedOnesInOrder()
        {
            var view = new ChartView(Application.Context);
            view.Chart.ColorPalette.PaletteOrder = PaletteOrders.Specified;
            view.Chart.ColorPalette.PaletteOrderSequence = "3,,1,x,7";

            view.SetCurrentPaletteIndex();

            Assert.Equal(new[] { 3, 1, 7, 2, 4, 5, 6, 8, 9, 10 }, view.PaletteOrder.ToArray());
        }

        // A translucent fill and a transparent background keep their alpha on the way to Android.
        [Fact]
        public void ToAndroidColor_KeepsTheAlpha()
        {
            Assert.Equal(unchecked((int)0x802676CB), Color.FromArgb(0x80, 0x26, 0x76, 0xCB).ToAndroidColor().ToArgb());
            Assert.Equal(0x00FFFFFF, Colors.Transparent.ToAndroidColor().ToArgb());
        }

        // A style selector that gives a gradient to some points and its own solid colour to others: drawing the
        // points leaves both that solid colour and the series' colour as they were.
        [Fact]
        public void DrawDataPoint_LeavesTheSelectorsAndTheSeriesColoursAsTheyWere()
        {
            var view = new ChartView(Application.Context);
            var selectorColor = new SolidColor(Color.FromArgb(0xFF, 0x26, 0x76, 0xCB));
            var seriesColor = new SolidColor(Color.FromArgb(0xFF, 0xFE, 0xA5, 0x3D));
            var series = new global::DataPointSeries
            {
                ChartArea = view.ChartArea,
                StyleSelectors = new StyleSelector { Selector = (category, value) => value < 0 ? new GradientColor(Colors.White, Colors.Red) : (ColorBase)selectorColor }
            };
            series.DataPoints.Add(new global::ChartDataPoint("Mon", -5));
            series.DataPoints.Add(new global::ChartDataPoint("Tue", 10));
            series.DataPoints.Add(new global::ChartDataPoint("Wed", -5));

            series.DrawDataPoint(seriesColor, 0, 0, 1, 1, 1, new Font(), 4);

            Assert.Equal(Color.FromArgb(0xFF, 0x26, 0x76, 0xCB), selectorColor.Color);
            Assert.Equal(Color.FromArgb(0xFF, 0xFE, 0xA5, 0x3D), seriesColor.Color);
        }
    }

    // The series' labels ask the application's context for the platform, as the app's start registers it.
    [Collection("Android application context")]
    public class LineSeriesTests
    {
        private class ObservedLineSeries : global::LineSeries
        {
            internal float[] Baseline { get { return YPrevLine; } }
        }

        // A 100% stacked line beside bars has its categories on the vertical dependent axis, on the left as usual:
        // its baseline is taken from the axis area's bottom, as a stacked line's is (LineSeries2).
        [Fact]
        public void Draw_WithTheCategoriesOnTheLeftTakesTheBaselineFromTheAxisBottom()
        {
            ServiceProvider.AddService<IApplicationService>(new ApplicationServiceBase(new AndroidApplicationContext(new AndroidApplication())));
            try
            {
                var view = new ChartView(Application.Context);
                view.SeriesView.Canvas = new Canvas();
                view.SeriesView.Area = new Rectangle(40, 10, 440, 310);
                view.DependentAxisAppearance = new Axis { AxisPosition = AxisPositions.Left };
                view.IndependentAxisAppearance = new Axis { AxisPosition = AxisPositions.Bottom };
                view.ChartEngine = new ChartEngine(view);
                view.ChartEngine.ChartArea.DependentAxis = new CategoryAxis(view.ChartEngine.ChartArea) { Orientation = Orientations.Vertical };
                view.ChartEngine.ChartArea.IndependentAxis = new NumericAxis(view.ChartEngine.ChartArea) { Minimum = 0, Maximum = 100, LineWidth = 400 };
                var dependent = new global::DependentAxisRenderer(view.ChartArea) { Orientation = Orientations.Vertical, Area = new Rectangle(0, 10, 40, 310) };
                var independent = new global::AxisPainter(view.ChartArea) { Minimum = 0, Maximum = 100, LineWidth = 400 };
                var series = new ObservedLineSeries
                {
                    ChartArea = view.ChartArea,
                    DependentAxis = dependent,
                    IndependentAxis = independent,
                    PaletteResources = new PaletteResources(new SolidColor(Colors.Green)),
                    Font = new Font()
                };
                series.DataPoints.Add(new global::ChartDataPoint("Mon", 50));

                series.Draw(new double[] { 50 }, new double[] { 100 });

                // The axis bottom (310), plus the 50 of 100 stacked below over the axis' 400 (200), less the series' top (10).
                Assert.Equal(500, series.Baseline[0]);
            }
            finally
            {
                ServiceProvider.RemoveService<IApplicationService>();
            }
        }
    }
}
