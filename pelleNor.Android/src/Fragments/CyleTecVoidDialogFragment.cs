/*
 * Displays CyleTecVoidDialogViewModel in the same layout and with the same binding provider as the
 * pay dialog. Its presenter turns off only DismissOnTap, so unlike the pay dialogs the back button
 * stays enabled.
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
    public class CyleTecVoidDialogFragment : Fragment<CyleTecVoidDialogViewModel>
    {
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.fragment_pay_cyletecpay; }
        }

        public CyleTecVoidDialogFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// This constructor is used when the runtime rebuilds the managed wrapper from a Java
        /// handle. It repeats InitializePresenter so the option is not lost.
        /// </summary>
        public CyleTecVoidDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = false;
            });
        }
    }
}
