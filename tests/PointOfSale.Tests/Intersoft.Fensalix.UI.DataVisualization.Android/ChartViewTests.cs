using System.Linq;
using Android.App;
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
}
