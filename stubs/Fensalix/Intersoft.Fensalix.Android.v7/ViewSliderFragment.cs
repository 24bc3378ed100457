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

        /// <summary>The view that pages through the view model's items (bound by the name "ViewSlider").</summary>
        public global::Android.Views.View ViewSlider { get; private set; }

        /// <summary>Whether the slider moves to the next page on its own.</summary>
        public bool AutoSlide { get; set; }

        /// <summary>Whether the page after the last is the first.</summary>
        public bool IsCircular { get; set; }

        public SliderIndicatorMode IndicatorMode { get; set; }

        /// <summary>Finds the slider (the view for the id named ViewSlider) and registers it for the bindings.</summary>
        protected override void InitializeView()
        {
            base.InitializeView();
            var id = ResourceIds.Find("ViewSlider", "id", GetType().Assembly);
            ViewSlider = id != 0 && View != null ? View.FindViewById<global::Android.Widget.FrameLayout>(id) : null;
            if (ViewSlider != null)
                RegisterView("ViewSlider", ViewSlider);
        }
    }
}
