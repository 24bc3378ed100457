// Stand-in for the Fensalix framework's view slider fragment base (a fragment that pages through its view model's views): written from its callers.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Android.v7
{
    public class ViewSliderFragment<TViewModel> : Fragment<TViewModel>
        where TViewModel : class, IViewModel
    {
        public ViewSliderFragment()
        {
        }

        protected ViewSliderFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
