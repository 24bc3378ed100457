using System.ComponentModel;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Xunit;

namespace PointOfSale.Tests
{
    public class ReportViewModeViewModelTests
    {
        [Fact]
        public void Navigated_PreselectsGridForZeroAndChartOtherwise_AndAPickRaisesClose()
        {
            var grid = new ReportViewModeViewModel();
            grid.Navigated(new NavigatedParameter { Data = 0 });
            // "Grid" is the pick that ReportViewModelBase.ExecuteChangeView turns into the grid view.
            Assert.Equal("Grid", grid.SelectedItem);

            var chart = new ReportViewModeViewModel();
            chart.Navigated(new NavigatedParameter { Data = 1 });
            Assert.Equal("Chart", chart.SelectedItem);

            bool closed = false;
            ((INotifyPropertyChanged)chart).PropertyChanged += (s, e) => closed |= e.PropertyName == "Close";
            chart.SelectedCommand.Execute("Grid");
            Assert.True(closed);
            Assert.Equal("Grid", chart.SelectedItem);
        }
    }
}
