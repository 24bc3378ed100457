using Android.Widget;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Android.v7;
using telriTix.Android.Fragments;
using Xunit;

namespace PointOfSale.Tests
{
    public class KitchenDisplayFragmentTests
    {
        [Fact]
        public void ReleasingASwipedCardMarksItsItemPendingAndReleasingItBackUnmarksIt()
        {
            var fragment = new KitchenDisplayFragment();
            var item = new OrderDetail();
            var card = new RecyclerViewHolder(new FrameLayout(new Android.App.Activity())) { Item = item };
            try
            {
                card.SwipeTo(RecyclerViewHolder.ContentState.Editing);
                fragment.OnItemSwiped(card, Android.Views.MotionEventActions.Up);
                Assert.True(item.PendingAction);

                card.SwipeTo(RecyclerViewHolder.ContentState.Item);
                fragment.OnItemSwiped(card, Android.Views.MotionEventActions.Up);
                Assert.False(item.PendingAction);
            }
            finally
            {
                // The batch timer the swipes started must not fire after the test (the fragment has no view model).
                fragment.CancelRequested = true;
                if (fragment.CancellationTokenSource != null)
                    fragment.CancellationTokenSource.Cancel();
            }
        }
    }
}
