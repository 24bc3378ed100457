using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Data;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Read-only detail for one inventory row, shown in a dialog that InventoryReportViewModel
    /// opens.
    /// </summary>
    public class InventoryReportItemDetailViewModel :DetailViewModelBase<InventoryReportItem>
    {
        #region Properties

        /// <summary>
        /// Gets the sender of this view model
        /// </summary>
        public InventoryReportViewModel Sender { get; set; }
        #endregion

        /// <summary>
        /// Creates new instance of the InventoryReportItemDetailViewModel class.
        /// </summary>
        public InventoryReportItemDetailViewModel()
            : base()
        {
            // Starts with an empty item so bindings have an object before Navigated supplies the
            // real one.
            Item = new InventoryReportItem();
        }

        /// <summary>
        /// Executed when this view model is navigated to.
        /// </summary>
        /// <param name="parameter">The navigation parameter.</param>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // When the navigation data is not an InventoryReportItem, the empty item from the
            // constructor stays in place.
            if (parameter.Data != null && parameter.Data is InventoryReportItem)
            {
                Item = parameter.Data as InventoryReportItem;
            }

            // Sender stays null unless the navigation comes from an InventoryReportViewModel.
            if (parameter.Sender != null && parameter.Sender is InventoryReportViewModel)
            {
                Sender = parameter.Sender as InventoryReportViewModel;
            }
        }
    }
}
