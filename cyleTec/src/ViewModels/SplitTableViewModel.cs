/*
 * Editor for splitting a table's order. Navigation loads the current order's table and person
 * count. Three commands open dialogs to pick the source table (whose order is then loaded), the
 * target table and the items to split. Transfer mode is flagged when the navigation data equals
 * the localized TransferItem text. In that mode target tables come from SplitTableListViewModel
 * instead of TableListViewModel.
 */
using System;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels.CheckOut;
using cyleTec.DomainModels.Auth;
using System.Collections.Generic;
using cyleTec.Services;
using cyleTec.Models.FormsModel;
using cyleTec.Models;


namespace cyleTec.ViewModels
{
	public class SplitTableViewModel
		: EditorViewModelBase<SplitTableModel>
	{

		public SplitTableViewModel()
		{
			// ItemToSplit starts as an empty list, so SplitItemCount shows "0" plus the localized
			// Items word rather than NoItems before any selection.
			Item = new SplitTableModel();
			Item.ItemToSplit = new List<OrderDetail>();

			AddTargetTableCommand = new DelegateCommand(ExecuteAddTargetTable);
			AddTableCommand = new DelegateCommand(ExecuteAddTable);
			SelectItemCommand = new DelegateCommand(ExecuteSelectItem);
		}

		/// <summary>
		/// Falls back to the localized NoTable text when Item or its table is null; TargetTableName
		/// does the same.
		/// </summary>
		public string TableName
		{
			get { return Item != null && Item.Table != null ? Item.Table.Name : Resources.GetString("NoTable"); }
		}

		public string TargetTableName
		{
			get { return Item != null && Item.TargetTable != null ? Item.TargetTable.Name : Resources.GetString("NoTable"); }
		}

		public string SplitItemCount
		{
			get { return Item != null && Item.ItemToSplit != null ? Item.ItemToSplit.Count + " " + Resources.GetString("Items") : Resources.GetString("NoItems"); }
		}

		/// <summary>
		/// Resolved from the container on every access, not cached.
		/// </summary>
		public OrderViewModel OrderViewModel
		{
			get { return Container.Current.Resolve<OrderViewModel>(); }
		}

		public DelegateCommand AddTargetTableCommand
		{
			get;
			set;
		}

		public DelegateCommand AddTableCommand
		{
			get;
			set;
		}

		public DelegateCommand SelectItemCommand
		{
			get;
			set;
		}

		#region [ Form Question ]
		public override Type FormMetadataType
		{
			get
			{
				return typeof(SplitTableFormMetadata);
			}
		}

		public bool IsFromTransferItem { get; set; }
		#endregion

		/// <summary>
		/// The transfer flag is set only after the awaited table lookup finishes. Item.Order is
		/// attached only when a table was found. The person count is clamped to at least 1, so a
		/// stored 0 becomes 1.
		/// </summary>
		public override async void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);
			if (OrderViewModel.Order != null)
			{
				Item.Table = await OrderViewModel.GetTableFromMetafield();
				if (Item.Table != null)
				{
					Item.Order = OrderViewModel.Order;
				}
				Item.NumberOfPerson = Math.Max(1, OrderViewModel.Order.MetaFieldsModel.NumberOfPerson);
				OnPropertyChanged("TableName");
			}

			// The match is against the localized resource text, so the sender must pass exactly
			// that string.
			if (parameter.Data != null && parameter.Data.ToString() == Resources.GetString("TransferItem"))
			{
				IsFromTransferItem = true;
			}
		}

		protected void ExecuteAddTable(object parameter)
		{
			// Save, OK and Confirm all accept the pick. The chosen table's order is then fetched
			// asynchronously before TableName is refreshed.
			DialogPresenter.Show<SplitTableListViewModel>(new DialogOptions(), async dialogResult =>
				{
					if (dialogResult.Button == DialogButton.Save || dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Confirm)
					{
						var viewModel = (SplitTableListViewModel)dialogResult.ViewModel;

						if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItem != null)
						{
							Item.Table = viewModel.SelectedItem;
							if (Item.Table != null)
							{
								Item.Order = await OrderViewModel.GetOrderFromTable(Item.Table);
							}
							OnPropertyChanged("TableName");
						}
					}
				});
		}

		protected void ExecuteAddTargetTable(object parameter)
		{
			// Either dialog sets only the target table and refreshes its name; no order is loaded
			// for the target.
			if (IsFromTransferItem)
			{
				DialogPresenter.Show<SplitTableListViewModel>(new DialogOptions(), dialogResult =>
					{
						if (dialogResult.Button == DialogButton.Save || dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Confirm)
						{
							var viewModel = (SplitTableListViewModel)dialogResult.ViewModel;

							if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItem != null)
							{
								Item.TargetTable = viewModel.SelectedItem;
								OnPropertyChanged("TargetTableName");
							}
						}
					});
			}
			else
			{
				// Populate with Table List
				DialogPresenter.Show<TableListViewModel>(new DialogOptions(), dialogResult =>
					{
						if (dialogResult.Button == DialogButton.Save || dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Confirm)
						{
							var viewModel = (TableListViewModel)dialogResult.ViewModel;

							if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItem != null)
							{
								Item.TargetTable = viewModel.SelectedItem;
								OnPropertyChanged("TargetTableName");
							}
						}
					});
			}
		}

		protected void ExecuteSelectItem(object parameter)
		{
			// A source table is required because Item is passed into the item dialog; without one
			// the user gets a message instead.
			if (Item.Table != null)
			{
				DialogPresenter.Show<ItemToSplitViewModel>(new NavigationParameter(Item), new DialogOptions(Resources.GetString("SelectMenu")), dialogResult =>
					{
						// Only OK accepts here. An empty selection leaves the previous ItemToSplit
						// list unchanged.
						if (dialogResult.Button == DialogButton.OK)
						{
							var viewModel = (ItemToSplitViewModel)dialogResult.ViewModel;

							if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItems != null && viewModel.SelectedItems.Count > 0)
							{
								// ToList stores the selection as a new List.
								Item.ItemToSplit = (viewModel.SelectedItems).ToList();
								OnPropertyChanged("SplitItemCount");
							}
						}
					});
			}
			else
			{
				MessagePresenter.Show(Resources.GetString("SelectTableToSplit"));
			}
		}
	}
}
