using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using cymeTia.Android.Fragments;
using Xunit;

namespace PointOfSale.Tests
{
    [Collection("Android application context")]
    public class OnlineOrderListFragmentTests
    {
        [Fact]
        public void OpeningSearchUncentresTheTitleOnTabletsAndHidesItOnPhonesClosingUndoesIt()
        {
            new AndroidApplication { DeviceKind = DeviceKind.Tablet };
            var layout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            layout.AddRule(LayoutRules.CenterHorizontal);
            var title = new TextView(null) { LayoutParameters = layout };

            new OnlineOrderListFragment.SearchViewOnClickListener { TitleLabel = title }.OnClick(null);
            Assert.False(layout.Rules.ContainsKey(LayoutRules.CenterHorizontal));
            Assert.Equal(ViewStates.Visible, title.Visibility);
            new OnlineOrderListFragment.SearchViewOnCloseListener { TitleLabel = title }.OnClose();
            Assert.True(layout.Rules.ContainsKey(LayoutRules.CenterHorizontal));

            new AndroidApplication { DeviceKind = DeviceKind.Phone };
            new OnlineOrderListFragment.SearchViewOnClickListener { TitleLabel = title }.OnClick(null);
            Assert.Equal(ViewStates.Gone, title.Visibility);
            Assert.True(layout.Rules.ContainsKey(LayoutRules.CenterHorizontal));
            new OnlineOrderListFragment.SearchViewOnCloseListener { TitleLabel = title }.OnClose();
            Assert.Equal(ViewStates.Visible, title.Visibility);
        }
    }
}
