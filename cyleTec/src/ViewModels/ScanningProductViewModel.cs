/*
 * A barcode scan screen that hands each scanned code to the ProductListViewModel passed in as
 * navigation data. It shows the product name in a toast when a product is found, and nothing when
 * the lookup returns null.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;

namespace cyleTec.ViewModels
{
    public class ScanningProductViewModel : BarcodeScanViewModel
    {
        private ProductListViewModel ProductListViewModel { get; set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.ProductListViewModel = parameter.Data as ProductListViewModel;
        }

        public override void ScanResult(string result)
        {
            Product product = this.ProductListViewModel.HandleBarcodeResult(result);
            if (product != null)
            {
                ToastPresenter.Show(product.ProductHeader.Name + " found.");
            }
        }
    }
}
