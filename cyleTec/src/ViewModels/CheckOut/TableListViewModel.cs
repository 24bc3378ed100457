/*
 * Table picker. When navigated to, it loads the available tables from the order view model. It
 * filters them by name and, on a pick, sets SelectedItem and raises "Close".
 */
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using System;
using Intersoft.Fensalix.Input;

namespace cyleTec.ViewModels.CheckOut
{
	public class TableListViewModel : DataListViewModelBase<Table, ITableRepository>
	{
		ISynchronizationService SynchronizationService
		{
			get { return GetService<ISynchronizationService>(); }
		}

		public OrderViewModel OrderViewModel
		{
			get{ return Container.Current.Resolve<OrderViewModel>();}
		}
			
		public TableListViewModel ()
		{
			Title = this.Resources.GetString ("SelectTable");
			// Automatic loading is off because Navigated fills SourceItems itself from the order
			// view model.
			AutoLoadData = false;
		}

		public override void Filter (string query, string scope)
		{
			base.Filter (query, scope);

			// Case-insensitive substring match on Name. For example, "tab" matches "Table 1",
			// while tables with no name are left out.
			if (SourceItems != null && !string.IsNullOrEmpty (query))
				FilterItems = SourceItems.Where (o => !string.IsNullOrEmpty (o.Name) && o.Name.ToLowerInvariant ().Contains (query.ToLowerInvariant ())).ToList ();
		}

		public override async void Navigated (NavigatedParameter parameter)
		{
			base.Navigated (parameter);

			// Defaults to true unless the navigation data is a bool.
			bool localOnly = true;

			if (parameter.Data != null && parameter.Data is bool)
				localOnly = (bool)parameter.Data;

			var tableDataList = await OrderViewModel.GetAvailableTables (localOnly);
			this.SourceItems = tableDataList.ToList ();
		}

		protected override void ExecuteSelect(object parameter)
		{
			// SelectedItem is set explicitly after the base selection runs, then "Close" is
			// raised.
			base.ExecuteSelect(parameter);
			SelectedItem = parameter as Table;
			OnPropertyChanged ("Close");
		}
	}
}
