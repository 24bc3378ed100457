/*
 * Shows a list of orders that have tables, reloaded each time the view is navigated to. The list
 * is fetched from the shared OrderViewModel with the argument 2, and a change notification on
 * Items follows.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
namespace cyleTec.ViewModels
{
    public class OrderWithTableListViewModel : ListViewModelBase<Order>
    {
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }
        /// <summary>
        /// Declared async void, so Navigated does not wait for it. Items is refreshed only after
        /// SourceItems has been replaced.
        /// </summary>
        public async void LoadData()
        {
            var orders = await OrderViewModel.GetOrdersWithTable(2);
            SourceItems = orders;
            OnPropertyChanged("Items");
        }
        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            LoadData();
        }
    }
}
