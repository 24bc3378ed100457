/*
 * Displays AposEdcDialogViewModel in the fragment_pay_cyletecpay layout, bound through the same
 * provider that CyleTecPayDialogFragment imports. Its presenter turns off both DismissOnTap and
 * the back button.
 */
#region Using Directives

using System;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Intersoft.Android.Extensions;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;

using Java.Lang;

#endregion

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.CyleTecPayDialogBindingProvider))]
    public class AposEdcDialogFragment : Fragment<AposEdcDialogViewModel>
    {
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_pay_cyletecpay; }
        }

        public AposEdcDialogFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// The runtime uses this JNI-handle constructor to rebuild the managed wrapper. It calls
        /// InitializePresenter as well, so the dialog gets the same options however it was created.
        /// </summary>
        public AposEdcDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
                o.DisableBackButton = true;
            });
        }
    }
}
