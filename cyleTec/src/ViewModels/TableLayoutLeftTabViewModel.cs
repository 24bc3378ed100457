/*
 * Builds a two-page side tab whose localized "Upcoming" and "Seated" pages open
 * UpcomingListViewModel and SeatedListViewModel.
 */
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Website;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    public class TableLayoutLeftTabViewModel : MultiPageViewModelBase
    {
        public TableLayoutLeftTabViewModel()
        {
            List<Intersoft.Fensalix.NavigationItem> navigationItems = new List<Intersoft.Fensalix.NavigationItem>();

            navigationItems.Add(new Intersoft.Fensalix.NavigationItem(Resources.GetString("Upcoming"), new Intersoft.Fensalix.NavigationTarget(typeof(UpcomingListViewModel))));
            navigationItems.Add(new Intersoft.Fensalix.NavigationItem(Resources.GetString("Seated"), new Intersoft.Fensalix.NavigationTarget(typeof(SeatedListViewModel))));

            // Pages appear in the order they were added, and their targets carry no parameter, so
            // each list view model loads without input from this tab.
            Items = navigationItems.ToArray();
        }
    }
}
