using Android.Widget;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Android.v7;
using telriTix.Android.Fragments;
using Xunit;

namespace PointOfSale.Tests
{
    public class KitchenDisplayFragmentTests
    {
        // The finger's path on a card, as the list's touch listener gets it: down, a move to the left, up.
        [Fact]
        public void ASwipeLeftOnACardThroughItsTouchListenerMarksItsItemPending()
        {
            var fragment = new KitchenDisplayFragment();
            var item = new OrderDetail();
            var card = new RecyclerViewHolder(new FrameLayout(new Android.App.Activity())) { Item = item, EditingView = new FrameLayout(new Android.App.Activity()) };
            var listener = fragment.InitializeSwipeTouchListener();
            listener.ViewHolder = card;
            listener.RecyclerViewFragment = fragment;
            try
            {
                listener.OnTouch(card.ItemView, new Android.Views.MotionEvent(Android.Views.MotionEventActions.Down, 400, 10));
                listener.OnTouch(card.ItemView, new Android.Views.MotionEvent(Android.Views.MotionEventActions.Move, 100, 10));
                listener.OnTouch(card.ItemView, new Android.Views.MotionEvent(Android.Views.MotionEventActions.Up, 100, 10));

                Assert.True(item.PendingAction);
            }
            finally
            {
                fragment.CancelRequested = true;
                if (fragment.CancellationTokenSource != null)
                    fragment.CancellationTokenSource.Cancel();
            }
        }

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
