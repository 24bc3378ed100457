/*
 * Shows the void-order details view as a panel that closes when tapped. On tablets it also has a
 * fixed landscape size. Both constructors configure the presenter the same way. When the view
 * model raises "Close", the host activity is finished.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.Runtime;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(VoidOrderDetailsBindingProvider))]
    public class VoidOrderDetailsFragment : Fragment<VoidOrderDetailsViewModel>
    {
        public VoidOrderDetailsFragment()
        {
            InitializePresenter();
        }

        public VoidOrderDetailsFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.void_order_custom; }
        }

        protected override void Initialize()
        {
            base.Initialize();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Any other property name only gets the base handling.
            if (e.PropertyName == "Close")
                this.Activity.Finish();
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Only tablets get a fixed landscape content size of 500 by 250. Other devices
                // keep the presenter's default size and only the tap-to-dismiss setting.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }
}
