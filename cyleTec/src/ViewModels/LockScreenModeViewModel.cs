/*
 * Fills a selection list with the two lock screen modes: change user or last user.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class LockScreenModeViewModel : ListViewModelBase<LockScreenModeDisplay>
    {
        public LockScreenModeViewModel()
        {
            // The list order is the order in which the modes appear.
            this.SourceItems = new List<LockScreenModeDisplay>()
            {
                LockScreenModeDisplay.ChangeUser,
                LockScreenModeDisplay.LastUser
            };
        }
    }
}
