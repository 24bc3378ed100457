using System.Linq;
using Android.App;
using Intersoft.Fensalix.UI.DataVisualization;
using ChartView = Intersoft.Fensalix.UI.DataVisualization.Android.ChartView;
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
    }
}
