/*
 * Detail view model for one sales-report row. It starts with an empty OrderSalesReportItem, then
 * on navigation takes the row from parameter.Data and the opening OrderSalesReportViewModel from
 * parameter.Sender. A Data or Sender of any other type is ignored, and the previous value is kept.
 */
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix;
using cyleTec.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
    public class OrderSalesReportItemDetailViewModel : DetailViewModelBase<OrderSalesReportItem>
    {
        public OrderSalesReportViewModel Sender { get; set; }

        public OrderSalesReportItemDetailViewModel()
            : base()
        {
            Item = new OrderSalesReportItem();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if(parameter.Data != null && parameter.Data is OrderSalesReportItem)
            {
                Item = parameter.Data as OrderSalesReportItem;
            }

            if (parameter.Sender != null && parameter.Sender is OrderSalesReportViewModel)
            {
                Sender = parameter.Sender as OrderSalesReportViewModel;
            }
        }
        
    }
}
