/*
 * Dialog view model for one product sales report row. It starts with an empty item. On navigation
 * it takes the payload as Item only if it is a ProductSalesReportItem, and takes the caller as
 * Sender only if it is a ProductSalesReportViewModel.
 */
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix;

using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class ProductSalesReportItemDetailViewModel : DetailViewModelBase<ProductSalesReportItem>
    {
        public ProductSalesReportViewModel Sender { get; set; }

        public ProductSalesReportItemDetailViewModel()
        {
            this.Item = new ProductSalesReportItem();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is ProductSalesReportItem)
            {
                this.Item = parameter.Data as ProductSalesReportItem;
            }

            if (parameter.Sender != null && parameter.Sender is ProductSalesReportViewModel)
            {
                this.Sender = parameter.Sender as ProductSalesReportViewModel;
            }
        }
    }
}
