/*
 * Turns a gift card's transaction history into display rows when the view is navigated to with a
 * GiftCardTimelineModel. Navigated stores the model, feeds its items to the list base and builds
 * Timelines: a current-balance header, then one row per transaction, with child rows for paid
 * orders. Timelines raises no change notification itself, so the view is told through "Render"
 * once the list is complete. Execute prints the stored model and Cancel signals "Close".
 */
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using cyleTec.Converters;

namespace cyleTec.ViewModels
{
    public class GiftCardTransactionTimelineViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<cyleTec.DomainModels.Commerce.GiftCardTransaction>
    {
        public DelegateCommand CancelCommand { get; set; }

        public DelegateCommand ExecuteCommand { get; set; }

        public GiftCardTimelineModel Model { get; set; }

        public bool LastErrorVisible
        {
            get { return false; }
        }

        public AppViewModel AppViewModel
        {
            // Resolved from the container on every read rather than cached.
            get { return ((IDependencyResolver)Container.Current).Resolve<AppViewModel>(); }
        }


        public  List<TimelineModel> Timelines { get; set; }

        public GiftCardTransactionTimelineViewModel()
        {
            this.CancelCommand = new DelegateCommand(Cancel);
            this.ExecuteCommand = new DelegateCommand(Execute);
        }

        public void Execute(object parameter)
        {
           // Relies on Model having been set by Navigated.
           AppViewModel.PrintGiftCardTransaction(Model.Items,Model.CurrentAmount,false,false,1);
        }

        public void Cancel(object parameter)
        {
            // No property named Close is declared here; the name only travels through the change
            // notification.
            this.OnPropertyChanged("Close");
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Any other data leaves Model and Timelines as they were.
            if (parameter.Data is GiftCardTimelineModel)
            {
                CurrencyFormatConverter formatConverter=new CurrencyFormatConverter();
                Model =parameter.Data as  GiftCardTimelineModel;
                // SourceItems is assigned before the loop below reads Items.
                this.SourceItems = Model.Items;
              
                var timelines = new List<TimelineModel>();

                timelines.Add(new TimelineModel()
                {
                    
                    Title = "Current Balance : " + formatConverter.Convert(Model.CurrentAmount, false, false)
                });
                foreach (var item in this.Items)
                {
                   
                    var timeline = new TimelineModel();

                    // The default label is the uppercased type; only payments with an order and
                    // outlet use the outlet name instead.
                    var ownerName = item.Type.ToUpperInvariant();
                  
                    if (item.Type == "payment" && item.Order!=null && item.Order.Outlet!=null )
                    {
                        ownerName = item.Order.Outlet.Name;
                    }

                    var orderRef = "";
                    if (item.Order != null)
                    {
                        orderRef =" - " + item.Order.OrderReference;
                    }

                    // The amount is the signed change, e.g. StartBalance 50 and EndBalance 30 give
                    // the converted value of -20.
                    timeline.Title = ownerName + " (" + formatConverter.Convert(item.EndBalance - item.StartBalance, false, false) + ")"  + orderRef;

                   // Only payments with an order get child rows; other rows keep Childs unset.
                   if (item.Type == "payment" && item.Order != null)
                   {
                       var details = new List<TimelineModel>();
                       foreach (var detail in item.Order.OrderDetails)
                       {
                           var detailTimeline = new TimelineModel();
                           // Each line is the unit price times quantity, e.g. 4.50 × 2 gives 9.00;
                           // leading spaces indent child titles.
                           detailTimeline.Title ="      " + detail.ProductGenericName + " (" + formatConverter.Convert(detail.BasePrice*(decimal)detail.Quantity, false, false) + ")" ;
                           details.Add(detailTimeline);
                       }

                       foreach (var orderProperty in item.Order.OrderProperties)
                       {
                           var detailTimeline = new TimelineModel();
                           detailTimeline.Title = "      " + orderProperty.Name + " (" + formatConverter.Convert(orderProperty.Amount, false, false) + ")";
                           details.Add(detailTimeline);
                       }

                       timeline.Childs = details;
                   }

                   timelines.Add(timeline);
                }
                Timelines = timelines;
                // Sent after Timelines is fully assigned so the view reads the finished list.
                this.OnPropertyChanged("Render");
            }
        }
    }
}
