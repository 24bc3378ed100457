/*
 * Builds the fixed settings menu of three entries, General, Stores and About, in that order. Each
 * entry pairs a label and image key with the view model type it opens. On navigation the list
 * registers itself as the AppViewModel's host view model.
 */
using System.Collections.Generic;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;

using Container = Intersoft.AppFramework.Container;
namespace cyleTec.ViewModels
{
    public class OwnerSettingListViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<NavigationItem>
    {
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public OwnerSettingListViewModel()
        {
            var generalSetting = new NavigationItem(this.Resources.GetString("General"), typeof(OwnerGeneralSettingViewModel))
                                     {
                                         Image = "general"
                                     };
            // Unlike the other two labels, Stores is a literal rather than a resource string.
            var store = new NavigationItem("Stores", typeof(OwnerStoresViewModel))
            {
                Image = "stores"
            };
            var aboutSetting = new NavigationItem(this.Resources.GetString("About"), typeof(AboutViewModel))
            {
                Image = "about"
            };

            var items = new List<NavigationItem>();
            items.Add(generalSetting);
            items.Add(store);
            items.Add(aboutSetting);
            this.SourceItems = items;
            this.Title = this.Resources.GetString("Settings");
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // This is set on every navigation, not in the constructor, so returning to this list
            // makes it the host again.
            this.AppViewModel.HostViewModel = this;
        }
    }
}
