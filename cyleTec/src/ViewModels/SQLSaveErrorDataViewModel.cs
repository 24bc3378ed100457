/*
 * Builds the list shown on the SQL save error screen. The list has a single entry, which navigates
 * to SQLSaveErrorDataListViewModel. On phones the screen also gets a title.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ModelServices;

namespace cyleTec.ViewModels
{
    public class SQLSaveErrorDataViewModel : ListViewModelBase<NavigationItem>
    {
        ISynchronizationService SynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<ISynchronizationService>();
            }
        }

        public SQLSaveErrorDataViewModel()
        {
            InitializeSourceItems();
            if (this.IsPhone())
                Title = "SQL Save Error";
        }

        private void InitializeSourceItems()
        {
            var navigationItems = new List<NavigationItem>();

            // The entry opens the data list and passes it a navigation parameter of "OrderDetail".
            // The empty second argument is given as it stands.
            navigationItems.Add(new NavigationItem("SQL Save Error", "", new NavigationTarget(typeof(SQLSaveErrorDataListViewModel), new NavigationParameter("OrderDetail"))));

            SourceItems = navigationItems;
        }
    }
}
