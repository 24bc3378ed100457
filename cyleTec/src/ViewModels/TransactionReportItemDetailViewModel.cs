/*
 * Shows one transaction report item in a detail view. It starts with an empty item, and navigation
 * data of type TransactionReportItem replaces it.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Models;
using cyleTec.Resources;
using cyleTec.Utilities;
using cyleTec.ViewModels;
using System.ComponentModel.DataAnnotations;

namespace cyleTec.ViewModels
{
    public class TransactionReportItemDetailViewModel : DetailViewModelBase<TransactionReportItem>
    {
        /// <summary>
        /// Stays null unless the navigation sender was a TransactionReportViewModel; otherwise it
        /// keeps whatever it held before.
        /// </summary>
        public TransactionReportViewModel Sender { get; set; }

        public TransactionReportItemDetailViewModel()
        {
            Item = new TransactionReportItem();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Null data, or data of any other type, leaves the item from the constructor in place.
            if (parameter.Data != null &&
                parameter.Data is TransactionReportItem)
                Item = parameter.Data as TransactionReportItem;

            if (parameter.Sender != null &&
                parameter.Sender is TransactionReportViewModel)
                Sender = parameter.Sender as TransactionReportViewModel;
        }
    }
}
