// Stand-in for the Fensalix framework's camera barcode scanner screen: written from its callers. There is no camera on
// the host: the screen shows its view model, and a decoded code handed to it goes to the view model as a scan result.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Services.Barcode.Models;

namespace Intersoft.Fensalix.Services.Barcode.Android
{
    public class BarcodeScannerFragment<TViewModel> : Intersoft.Fensalix.Android.v7.Fragment<TViewModel>
        where TViewModel : class, IViewModel
    {
        public BarcodeScannerFragment()
        {
        }

        public BarcodeScannerFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>A code the scanner decoded: passed to the view model when it takes barcodes.</summary>
        public virtual void OnScanResult(string text)
        {
            var barcodeViewModel = ViewModel as IBarcodeViewModel;
            if (barcodeViewModel != null)
                barcodeViewModel.Callback(new Result { Text = text });
        }
    }
}
