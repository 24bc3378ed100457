using Android.Views;
using cyleTec.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class FlowLayoutTests
    {
        // Exposes the layout's own measuring pass.
        class MeasuredFlowLayout : FlowLayout
        {
            public MeasuredFlowLayout() : base(new Android.App.Activity()) { }

            public void MeasureWithin(int width)
            {
                OnMeasure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
            }
        }

        static View Child(MeasuredFlowLayout layout, ViewStates visibility)
        {
            var child = new View(layout.Context) { Visibility = visibility };
            var margins = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            margins.SetMargins(0, 10, 0, 10);
            child.LayoutParameters = margins;
            layout.AddView(child);
            return child;
        }

        [Fact]
        public void OneColumnPutsEachVisibleChildOnItsOwnRowWithSpacingAndPadding()
        {
            var layout = new MeasuredFlowLayout();
            layout.SetPadding(0, 5, 0, 7);
            Child(layout, ViewStates.Visible);
            Child(layout, ViewStates.Gone);
            Child(layout, ViewStates.Visible);
            Child(layout, ViewStates.Visible);

            layout.MeasureWithin(300);

            // Three rows of 20 (the margins), 16 between rows, 5 + 7 padding; the gone child takes no row.
            Assert.Equal(300, layout.MeasuredWidth);
            Assert.Equal(5 + 20 + 16 + 20 + 16 + 20 + 7, layout.MeasuredHeight);
        }
    }
}
