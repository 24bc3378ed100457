/*
 * Shows a dialog bound to PosLinkAjaDialogViewModel that a tap outside it or the back button
 * cannot dismiss. It has a preferred landscape content size of 400 by 460. When the view model
 * raises a Close change, the hosting activity is finished.
 */
using Android.OS;
using Android.Views;
using Android.Webkit;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using System.Drawing;
using Android.Content;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PosYapDialogBindingProvider))]
    public class PosLinkAjaDialogFragment : Fragment<PosLinkAjaDialogViewModel>
    {
        /// <summary>
        /// Both constructors apply the same presenter options, so the settings hold whether the app
        /// or the Android runtime builds the instance.
        /// </summary>
        public PosLinkAjaDialogFragment()
        {
            InitializePresenter();
        }

        public PosLinkAjaDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId { get { return Resource.Layout.PosLinkAjaDialogFragment; } }
        public WebView WebView { get; set; }

        protected override bool DisableBackButton
        {
            get { return true; }
        }

        private void InitializePresenter()
        {
            // DismissOnTap is false, and the landscape size is a fixed 400 by 460, unlike the
            // width-only size given to some sibling dialogs.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
                o.PreferredContentSizeLandscape = new Size(400, 460);
            });
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // This ends the hosting activity rather than only removing this fragment.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

        }
    }
}
