/*
 * Shows a dialog bound to PosUltraVoucherViewModel that a tap outside it or the back button cannot
 * dismiss. When the view model raises a Close property change, the hosting activity is finished.
 */
using Android.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;

namespace cymeTia.Android.Fragments
{
        [ImportBinding(typeof(cyleTec.PosUvDialogBindingProvider))]
        public class PosUltraVoucherDialogFragment : Fragment<cyleTec.ViewModels.PosUltraVoucherViewModel>
        {
            /// <summary>
            /// Both constructors configure the presenter, so the no-dismiss-on-tap option applies
            /// however the instance is created.
            /// </summary>
            public PosUltraVoucherDialogFragment()
            {
                InitializePresenter();
            }

            public PosUltraVoucherDialogFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
                InitializePresenter();
            }

            protected override int ContentLayoutId { get { return Resource.Layout.PosUltraVoucherDialogFragment; } }

            /// <summary>
            /// Returning true blocks the back button, so this class reacts only to the view model's
            /// Close change.
            /// </summary>
            protected override bool DisableBackButton
            {
                get { return true; }
            }

            private void InitializePresenter()
            {
                this.ConfigurePresenter(o => { o.DismissOnTap = false; });
            }

            protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
            {
                base.OnViewModelPropertyChanged(e);
                // This finishes the hosting activity, which also ends any other content it holds.
                if (e.PropertyName == "Close")
                {
                    this.Activity.Finish();
                }

            }
        }
}
