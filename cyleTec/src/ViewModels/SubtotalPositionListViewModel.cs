/*
 * Fills a selection list with the two subtotal positions: default or after discount.
 */
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class SubtotalPositionListViewModel : ListViewModelBase<SubtotalPositionDislay>
    {
        public SubtotalPositionListViewModel()
        {
            // The list order is the order in which the positions appear.
            this.SourceItems = new List<SubtotalPositionDislay>()
            {
                SubtotalPositionDislay.Default,
                SubtotalPositionDislay.AfterDiscount
            };
        }
    }
}
