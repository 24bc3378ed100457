/*
 * Specializes the find-hardware fragment for FindEdcHardwareViewModel, with bindings imported from
 * FindPointOfOrderBindingProvider. Nothing here goes beyond forwarding to the base.
 */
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
using System;
using global::Intersoft.Fensalix.Android.v7.XForms.CollectionView;
using global::Intersoft.Fensalix.Jalrania;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(FindPointOfOrderBindingProvider))]
    public class FindEdcFragment : FindHardwareFragment<FindEdcHardwareViewModel>
    {
        public FindEdcFragment()
        {

        }

        /// <summary>
        /// Runtime constructor for an existing Java object. It forwards the handle and ownership to
        /// the base.
        /// </summary>
        public FindEdcFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        protected override void Initialize()
        {
            base.Initialize();
        }
    }
}
