/*
 * Shows a dialog bound to PosYukkDialogViewModel that a tap outside it or the back button cannot
 * dismiss. It has a preferred landscape content size of 400 by 460. When the view model raises a
 * Close change, the hosting activity is finished.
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
    [ImportBinding(typeof(PosQRISDialogBindingProvider))]
    public class PosYukkDialogFragment : Fragment<PosYukkDialogViewModel>
    {
        /// <summary>
        /// Both constructors apply the same presenter options, so the settings hold whether the app
        /// or the Android runtime builds the instance.
        /// </summary>
        public PosYukkDialogFragment()
        {
            InitializePresenter();
        }

        public PosYukkDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId { get { return Resource.Layout.PosYukkDialogFragment; } }
        public WebView WebView { get; set; }

        protected override bool DisableBackButton
        {
            get { return true; }
        }

        private void InitializePresenter()
        {
            // DismissOnTap is false, and the landscape size is a fixed 400 by 460.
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
            // This ends the whole hosting activity, not just this fragment.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

        }
    }
}
