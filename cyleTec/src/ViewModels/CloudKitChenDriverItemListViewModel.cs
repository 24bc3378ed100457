/*
 * Fills a selection list with three item sizes for the driver dashboard.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class CloudKitChenDriverItemListViewModel : ListViewModelBase<CloudKitChenDriverItemDisplay>
    {
        public CloudKitChenDriverItemListViewModel()
        {
            // The title is a fixed English string rather than a resource lookup.
            this.Title = "Item Display In Driver Dashboard";
            // The choices run from smallest to largest, in the order given here.
            this.SourceItems = new List<CloudKitChenDriverItemDisplay>()
            {
                CloudKitChenDriverItemDisplay.Small,
                CloudKitChenDriverItemDisplay.Medium,
                CloudKitChenDriverItemDisplay.Large
            };
        }
    }

}
