/*
 * Shows the fatal error screen for FatalErrorViewModel with the fatal_error_layout content and
 * bindings imported from FatalErrorBindingProvider. Its presenter is set so that a tap does not
 * dismiss it.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix;
using Android.Support.Design.Widget;
using Android.Content.Res;
using Android.Support.V7.App;
using Android.Widget;
using Android.Media;
using Android.Support.V4.View;
using System.Timers;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.FatalErrorBindingProvider))]
    public class FatalErrorFragment : Intersoft.Fensalix.Android.v7.Fragment<FatalErrorViewModel>
    {
        
        public FatalErrorFragment()
        {
            // Both constructors run InitializePresenter, so the no-dismiss setting holds whether
            // the fragment is created from managed code or rebuilt by the runtime from a Java
            // handle.
            InitializePresenter();
        }
        
        public FatalErrorFragment(IntPtr javaReference, JniHandleOwnership transfer): base(javaReference, transfer)
        {
            InitializePresenter();
        }
        
        protected override int ContentLayoutId {
            get {
                return Resource.Layout.fatal_error_layout;
            }
        }
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o=>
            {
                o.DismissOnTap = false;
            });
        }
    }
}
