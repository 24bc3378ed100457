/*
 * Detail view of one FnBReportItem, which starts as an empty item and is replaced by the item
 * passed on navigation, while a FnBReportViewModel sender is kept in Sender.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Models;

namespace cyleTec.ViewModels
{
    public class FnBReportItemDetailViewModel : DetailViewModelBase<FnBReportItem>
    {
        public FnBReportItemDetailViewModel()
            : base()
        {
            this.Item = new FnBReportItem();
        }

        public FnBReportViewModel Sender { get; set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is FnBReportItem)
                this.Item = parameter.Data as FnBReportItem;


            // Other senders leave Sender at its earlier value, which is null on first use.
            if (parameter.Sender != null && parameter.Sender is FnBReportViewModel)
                Sender = parameter.Sender as FnBReportViewModel;
        }        
    }
}
