/*
 * Shows one tax report item in a detail view. It starts with an empty item, and navigation data of
 * type TaxReportItem replaces it.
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
    public class TaxReportItemDetailViewModel : DetailViewModelBase<TaxReportItem>
    {
        /// <summary>
        /// Stays null unless the navigation sender was a TaxReportViewModel.
        /// </summary>
        public TaxReportViewModel Sender { get; set; }

        public TaxReportItemDetailViewModel()
        {
            Item = new TaxReportItem();
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Data of any other type, or null data, leaves the empty item from the constructor in
            // place.
            if (parameter.Data != null &&
                parameter.Data is TaxReportItem)
                Item = parameter.Data as TaxReportItem;

            if (parameter.Sender != null &&
                parameter.Sender is TaxReportViewModel)
                Sender = parameter.Sender as TaxReportViewModel;
        }
    }
}
