/*
 * Shows a dialog bound to PosDanaDialogViewModel that a tap outside it or the back button cannot
 * dismiss. It has a preferred landscape content size with width 400. When the view model raises a
 * Close change, the hosting activity is finished.
 */
using Android.Content;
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

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PosDanaDialogBindingProvider))]
    public class PosDanaDialogFragment : Fragment<PosDanaDialogViewModel>
    {
        /// <summary>
        /// Both constructors configure the presenter, so the same options apply however the
        /// instance is created.
        /// </summary>
        public PosDanaDialogFragment()
        {
            InitializePresenter();
        }

        public PosDanaDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId { get { return Resource.Layout.PosDanaDialogFragment; } }
        public WebView WebView { get; set; }

        protected override bool DisableBackButton
        {
            get { return true; }
        }

        private void InitializePresenter()
        {
            // DismissOnTap is false, and the landscape size is given as (400, -1), passed as is.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
                o.PreferredContentSizeLandscape = new Size(400, -1);
            });
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // This finishes the whole hosting activity, not only this fragment.
            if (e.PropertyName == "Close")
            {
                this.Activity.Finish();
            }

        }
    }
}
