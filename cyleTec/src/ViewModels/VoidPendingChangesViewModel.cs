/*
 * Builds a one-entry navigation list whose only item opens the voided order detail list, passing
 * "OrderDetail" as its navigation parameter. The items are built synchronously in the constructor.
 * The title is set only on phones.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Input;
using System;
using System.Collections.Generic;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;

namespace cyleTec.ViewModels
{
	public class VoidPendingChangesViewModel : ListViewModelBase<NavigationItem>
	{
		ISynchronizationService SynchronizationService
		{
			get
			{
				return ServiceProvider.GetService<ISynchronizationService>();
			}
		}
				
		public VoidPendingChangesViewModel()
		{
			InitializeSourceItems();
			if (this.IsPhone())
				Title = "Void Pending Changes";
		}

		void InitializeSourceItems()
		{
			var items = new List<NavigationItem>();

			items.Add(new NavigationItem("OrderDetail", "", new NavigationTarget(typeof(VoidedOrderDetailPendingChangesListViewModel), new NavigationParameter("OrderDetail"))));

			SourceItems = items;
		}
	}
}
