/*
 * Fills a selection list with the fixed auto-lock choices: never, or after two, five or ten
 * minutes.
 */
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class AutoLockScreenListViewModel: ListViewModelBase<AutoLockScreenDisplay>
    {
        public AutoLockScreenListViewModel()
        {
            // The list order is the display order.
            this.SourceItems = new List<AutoLockScreenDisplay>()
            {
                AutoLockScreenDisplay.Never,
                AutoLockScreenDisplay.TwoMinutes,
                AutoLockScreenDisplay.FiveMinutes,
                AutoLockScreenDisplay.TenMinutes
            };
        }
    }
}
