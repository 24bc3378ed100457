/*
 * Lists unpaid orders obtained from the order view model. Selecting an order offers a Discard or
 * Cancel choice. Discard marks the order deleted, saves the change and reloads the list; Cancel
 * leaves everything as it was.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Services.Payment;
using System;
using cyleTec.Common;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.ModelServices.Local;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Net;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.ImageLoader;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ModelServices;



namespace cyleTec.ViewModels
{
	public class UnpaidOrdersViewModel : ListViewModelBase<Order>
	{
		public OrderViewModel OrderViewModel
		{
			get
			{
				return Container.Current.Resolve<OrderViewModel>();
			}
		}

		public UnpaidOrdersViewModel()
		{
			Title = "Unpaid Orders";
			InitializeSourceItems();
		}

		async void InitializeSourceItems()
		{
			var orders = await OrderViewModel.GetUnpaidOrders(false, true);
			SourceItems = orders;
			Items = orders;
		}

		protected async override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);

			var order = parameter as Order;
			if (order != null)
			{
				var actions = new string[]
							{
								"Discard",
								"Cancel",
							};
				// negativeAction is actions.Length - 1, which is 1, so "Cancel" is the dismiss
				// choice. The returned index selects the label compared below.
				var actionIndex = await ActionPresenter.ShowAsync("Select Actions", actions,
														negativeAction: actions.Length - 1);
				if (actions[actionIndex] == "Discard")
				{
					// Discarding sets a flag on the order rather than removing it. The change is
					// saved through the order transaction repository before the list is reloaded.
					order.IsDeleted = true;
					await OrderViewModel.OrderTransactionRepository.SaveChangesAsync();
					InitializeSourceItems();
				}
			}
		}
	}
}
