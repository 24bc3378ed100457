/*
 * Builds a one-entry navigation menu that leads to the list of invalid order-detail pending
 * changes, and sets a title only when running on a phone.
 */
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
    public class InvalidPendingChangesViewModel : ListViewModelBase<NavigationItem>
    {
        private ISynchronizationService SynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<ISynchronizationService>();
            }
        }

        public InvalidPendingChangesViewModel()
        {
            InitializeSourceItems();

            if(this.IsPhone())
            {
                Title = "Invalid Pending Changes";
            }
        }

        private void InitializeSourceItems()
        {
            List<NavigationItem> sourceItems = new List<NavigationItem>();

            // The single entry targets InvalidOrderDetailPendingChangesListViewModel and passes
            // "OrderDetail" as its navigation parameter. Its second text argument is left empty.
            sourceItems.Add(new NavigationItem("OrderDetail", "",
                new NavigationTarget(typeof(InvalidOrderDetailPendingChangesListViewModel), new NavigationParameter("OrderDetail"))));
            
            SourceItems = sourceItems;
        }
    }
}
