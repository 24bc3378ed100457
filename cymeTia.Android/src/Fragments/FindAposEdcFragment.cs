/*
 * Specializes the generic find-hardware fragment for FindAPOSEdcViewModel and attaches
 * FindPointOfOrderBindingProvider through the ImportBinding attribute. All behavior comes from the
 * base, since the constructors and Initialize only forward to it.
 */
using System;

namespace cymeTia.Android.Fragments
{
    using global::Android.App;
    using global::Android.OS;
    using global::Android.Support.V4.Util;
    using global::Android.Support.V7.Widget;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Intersoft.Fensalix;
    using global::Intersoft.Fensalix.Android;
    using global::Intersoft.Fensalix.Android.v7;
    using cyleTec.Core.Interfaces;
    using cyleTec.Core.Models;
    using cyleTec.Core.ViewModels;
    using global::Intersoft.Fensalix.Android.v7.XForms.CollectionView;
    using global::Intersoft.Fensalix.Jalrania;
    using cyleTec.Core.BindingProviders;

    [ImportBinding(typeof(FindPointOfOrderBindingProvider))]
    public class FindAposEdcFragment : FindHardwareFragment<FindAPOSEdcViewModel>
    {
        public FindAposEdcFragment()
        {
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. It passes the handle and ownership
        /// straight to the base.
        /// </summary>
        public FindAposEdcFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        protected override void Initialize()
        {
            base.Initialize();
        }
    }
}
