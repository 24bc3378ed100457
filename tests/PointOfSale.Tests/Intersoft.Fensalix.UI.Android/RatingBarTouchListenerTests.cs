using Android.Views;
using Android.Widget;
using Intersoft.Fensalix.UI.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class RatingBarTouchListenerTests
    {
        [Fact]
        public void ReleaseSetsTheRatingFromWhereTheBarWasTouched()
        {
            var ratingBar = new RatingBar(new Android.App.Activity()) { Width = 500 };

            new RatingBarTouchListener().OnTouch(ratingBar, new MotionEvent(MotionEventActions.Up, 450f, 0f));

            Assert.Equal(5f, ratingBar.Rating);
        }
    }
}
