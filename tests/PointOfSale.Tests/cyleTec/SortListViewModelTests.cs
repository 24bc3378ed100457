using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Xunit;

namespace PointOfSale.Tests
{
    public class SortListViewModelTests
    {
        [Fact]
        public void Navigated_PreselectsTheDashboardsSortMode_ZeroAscendingOtherwiseDescending()
        {
            var ascending = new SortListViewModel();
            ascending.Navigated(new NavigatedParameter { Data = 0 });
            Assert.Equal("By Time Ascending", ascending.SelectedItem);

            var descending = new SortListViewModel();
            descending.Navigated(new NavigatedParameter { Data = 1 });
            Assert.Equal("By Time Descending", descending.SelectedItem);
        }
    }
}
