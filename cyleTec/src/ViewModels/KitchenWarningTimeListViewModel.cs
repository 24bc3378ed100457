/*
 * Fills a selection list with three fixed kitchen warning times: ten, twenty or thirty minutes.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class KitchenWarningTimeListViewModel : ListViewModelBase<KitchenWarningTimeDispay>
    {
        public KitchenWarningTimeListViewModel()
        {
            // The choices are shown in this order, from the shortest time to the longest.
            this.SourceItems = new List<KitchenWarningTimeDispay>()
            {
                KitchenWarningTimeDispay.TenMinutes,
                KitchenWarningTimeDispay.TwentyMinutes,
                KitchenWarningTimeDispay.ThirtyMinutes
            };
        }
    }
}
