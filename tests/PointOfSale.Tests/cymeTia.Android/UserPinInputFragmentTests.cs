using System.Linq;
using Android.Widget;
using cyleTec.ViewModels;
using cymeTia.Android.Fragments;
using Xunit;
using R = cymeTia.Android.Resource;

namespace PointOfSale.Tests
{
    public class UserPinInputFragmentTests
    {
        static int[] Dots(string pin)
        {
            var fragment = new UserPinInputFragment
            {
                ViewModel = new UserPinInputViewModel { PIN = pin },
                PinContainer = new LinearLayout(null)
            };

            fragment.ShowPin();
            fragment.ShowPin();

            var container = fragment.PinContainer;
            return Enumerable.Range(0, container.ChildCount).Select(i => container.GetChildAt(i).BackgroundResource).ToArray();
        }

        [Fact]
        public void PinShowsOneFilledDotPerDigitThenEmptyDotsUpToFour()
        {
            Assert.Equal(new[] { R.Drawable.pxFilled, R.Drawable.pxFilled, R.Drawable.pxNotFilled, R.Drawable.pxNotFilled }, Dots("12"));
            Assert.Equal(Enumerable.Repeat(R.Drawable.pxFilled, 5).ToArray(), Dots("12345"));
        }
    }
}
