/*
 * Receives barcode scan results and drops repeats. The same text scanned again within five seconds
 * of its last accepted scan is ignored, and each accepted scan goes to the virtual ScanResult,
 * which shows a toast unless a subclass overrides it.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Services.Barcode.Models;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class BarcodeScanViewModel : DetailViewModelBase<string>, IBarcodeViewModel
    {
        private DateTime? LastScanTime
        {
            get;
            set;
        }

        private string LastScanBarcode
        {
            get;
            set;
        }

        public BarcodeScanViewModel()
        {
        }

        public void Callback(Intersoft.Fensalix.Services.Barcode.Models.Result result)
        {
            var canScanBarcode = true;
            var maxDuration = 5;

            if (LastScanTime != null && LastScanBarcode == result.Text)
            {
                // Example: the same code at 10:00:00 and again at 10:00:04 gives 4 seconds, which
                // is not above 5, so the second scan is ignored; a different code always passes.
                canScanBarcode = (DateTime.Now - (LastScanTime ?? DateTime.Now)).TotalSeconds > maxDuration;
            }

            if (canScanBarcode)
            {
                LastScanBarcode = result.Text;
                LastScanTime = DateTime.Now;
                ScanResult(result.Text);
            }
        }

        public virtual void ScanResult(string result)
        {
            ToastPresenter.Show("Scan success");
        }
    }
}
