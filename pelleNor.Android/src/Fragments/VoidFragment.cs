using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using cyleTec.DomainModels.Offering;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Localization;
using Intersoft.Fensalix.Runtime.CompilerServices;
using Java.Text;
using Java.Util;
using System;

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// Defines the form fragment for voiding.
    /// </summary>
    public class VoidFragment : Intersoft.Fensalix.Android.v7.FormFragment<VoidViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the VoidFragment class.
        /// </summary>
        public VoidFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Initializes a new instance of the VoidFragment class.
        /// </summary>
        public VoidFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Identifier of cell separator layout resource to be inflated for this fragment.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                // This is the same separator layout as the other form screens.
                return 2131492932;
            }
        }

        /// <summary>
        /// Initializes the content presenter.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o => {
                // The void form has no fixed size and closes when the user taps outside it.
                o.DismissOnTap = true;
            });
        }
    }
}
