/*
 * Fills a selection list with a fixed set of archive periods, from one day up to six months.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class ArchiveModeListViewModel : ListViewModelBase<ArchiveModeDisplay>
    {
        public ArchiveModeListViewModel()
        {
            // The order of this list is the order in which the choices appear, shortest period
            // first.
            this.SourceItems = new List<ArchiveModeDisplay>()
            {
                ArchiveModeDisplay.OneDays,
                ArchiveModeDisplay.SevenDays,
                ArchiveModeDisplay.FourTeenDays,
                ArchiveModeDisplay.ThirtyDays,
                ArchiveModeDisplay.ThreeMonth,
                ArchiveModeDisplay.SixMonth
            };
        }
    }
}
