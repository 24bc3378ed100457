/*
 * Provides the NFC card reader search screen by reusing FindHardwareFragment with
 * FindNfcCardReaderViewModel; the behaviour comes from the base class.
 */
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.RestClient;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Localization;
using System;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// The binding provider imported here is FindBarcodeScannerBindingProvider, not one named for
    /// NFC readers.
    /// </summary>
    [ImportBinding(typeof(FindBarcodeScannerBindingProvider))]
    public class FindNfcCardReaderFragment : FindHardwareFragment<FindNfcCardReaderViewModel>
    {
        public FindNfcCardReaderFragment() { }

        public FindNfcCardReaderFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
