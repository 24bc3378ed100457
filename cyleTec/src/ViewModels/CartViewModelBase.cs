/*
 * List view model base for the cart's OrderDetail rows, whose Title reads and writes the current
 * OrderViewModel's Title. The OrderViewModel is resolved from the container on first use and
 * subscribed to once. Its Title changes are raised again as this object's Title change, and
 * Dispose removes the subscription.
 */
using System;
using System.ComponentModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
	public class CartViewModelBase : EditableListViewModelBase<OrderDetail> 

	{
		 public AppViewModel AppViewModel {
			 get { return Container.Current.Resolve<AppViewModel>(); }
		 }


         /// <summary>
         /// Stays null until OrderViewModel is first read, which is why Dispose unsubscribes only
         /// when it was set.
         /// </summary>
         private OrderViewModel _orderViewModel;
         public OrderViewModel OrderViewModel
         {
             get
             {
                 if (_orderViewModel == null)
                 {
                     _orderViewModel = Container.Current.Resolve<OrderViewModel>();
                     _orderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
                 }
                    return _orderViewModel;
             }
         }

         public override String Title
         {
             get
             {
                 return OrderViewModel.Title;
             }
             set
             {
                OrderViewModel.Title=value;
             }
         }

        protected override void Dispose(bool isDisposing)
        {
            if (_orderViewModel != null)
            {
                _orderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            }
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Only Title is forwarded here. Overrides receive every property change that
        /// OrderViewModel raises.
        /// </summary>
        protected virtual void OrderViewModel_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Title")
            {
                OnPropertyChanged("Title");
            }
        }
    }
}
