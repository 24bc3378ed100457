/*
 * Shows the relogin view as a panel that closes when tapped, sized as a percentage of the screen.
 * Both constructors apply the same presenter settings; the handle-based one is the one the Android
 * runtime uses. The host activity finishes when the view model signals "Close".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.Runtime;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(ReloginBindingProvider))]
    public class ReloginFragment : Fragment<ReloginViewModel>
    {
        public ReloginFragment()
        {
            InitializePresenter();
        }

        public ReloginFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.relogin_layout; }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                // Width then height as percentages: 70 by 60 in portrait, 40 by 50 in landscape.
                o.PreferredContentPercentage = new Size(70, 60);
                o.PreferredContentPercentageLandscape = new Size(40, 50);
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The string is matched exactly. Finishing the activity closes the whole host screen,
            // not just this fragment.
            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }
    }
}
