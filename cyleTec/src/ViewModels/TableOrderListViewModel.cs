/*
 * Order picker whose items come from a List<Order> passed as navigation data. Selecting stores the
 * order and raises a change notification named Close.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;

namespace cyleTec.ViewModels
{
	public class TableOrderListViewModel
		: ListViewModelBase<Order>
	{
		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			// Data of any other type leaves Items as it was.
			if (parameter.Data != null && parameter.Data is List<Order>)
			{
				Items = (parameter.Data as List<Order>);
			}
		}

		protected override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);
			SelectedItem = (parameter as Order);
			OnPropertyChanged("Close");
		}
	}
}
