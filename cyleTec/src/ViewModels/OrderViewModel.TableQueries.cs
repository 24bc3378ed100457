/*
 * Holds the order screen's table and persistence queries: saving guest-count metadata, choosing
 * which action buttons show, and finding tables and the orders that sit on them. Table membership
 * lives in each order's MetaFields text, read through MetaFieldsModel, where TableId names the
 * order's table and OccupyingTableId lists the tables it holds. Free tables are found by loading
 * every non-deleted table and then removing those held by the recent orders that
 * GetOrdersWithTable returns. Several queries look back only as far as DateFilter days from today.
 * CheckOutTable releases tables by clearing OccupyingTableId, which drops the order from those
 * occupancy queries.
 */
using Intersoft.AppFramework.Mobile;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Views;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using cyleTec.Utilities;
using Microsoft.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using cyleTec.Utilities.HelperModels;
using Intersoft.Fensalix.Logging;
using cyleTec.Utilities.Commerce_System;
using Intersoft.Fensalix.ViewModels;


namespace cyleTec.ViewModels
{
	public partial class OrderViewModel : Intersoft.Fensalix.ViewModels.EditableListViewModelBase<OrderDetail>
	{
		public async void UpdatePax()
		{
			try
			{
				// MetaFieldsModel must be written back into the MetaFields text first, because the
				// SQL below stores that text and not the model.
				ModelBaseExtensions.Update(Order.MetaFieldsModel, Order, "MetaFields");
				var query = "update [order] set metafields = ? where orderid = ?";

				PooLocalDataRepository pooRepo = new PooLocalDataRepository();
				var db = pooRepo.PooDatabaseName;

				var dsvc = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.AppFramework.Services.ISQLiteService>();
				// The same statement runs against the database named by PooLocalDataRepository and
				// then against the default connection, so both copies hold the new metadata.
				await dsvc.OpenConnection(db).ExecuteAsync(query, Order.MetaFields, Order.OrderId.ToString());
				await dsvc.OpenDefaultConnection().ExecuteAsync(query, Order.MetaFields, Order.OrderId.ToString());

				// Only web-channel orders are also pushed through SaveToDto, with the full current
				// list of details.
				if (Order.Channel == "web")
				{
					OrderData orderData = new OrderData();
					orderData.Order = Order;
					orderData.Items = Order.OrderDetails.ToList();
					await SaveToDto(orderData, "UpdatePax");
				}

				AppViewModel.RaisePropertyChange("HandleSendOrder");
			}
			catch (Exception ex)
			{
				// do nothing
			}
		}

		public void ExecuteMore(object parameter)
		{
			DialogPresenter.Show<MoreActionViewModel>(new DialogOptions(Resources.GetString("MoreCommand")) { HideButtons = true }, dialogResult =>
			{
				if (dialogResult.Button == DialogButton.Positive)
				{
					var vm = (MoreActionViewModel)dialogResult.ViewModel;
				}
			});
		}

		/// <summary>
		/// Sets PayVisible, SendToKitchenVisible, IsNoChangesSinceLoaded and StatusImageSource from
		/// the order's status, its items and the app mode; later branches overwrite earlier ones,
		/// so the order of checks decides the result.
		/// </summary>
		public void UpdatePayAndSendToKitchennVisibility(bool fromViewOrder = false)
		{
			// Reserved and completed orders always offer Pay and never Send to kitchen.
			if (Order.Status == "reserved")
			{
				PayVisible = true;
				SendToKitchenVisible = false;
			}
			else if (Order.Status == "completed")
			{
				PayVisible = true;
				SendToKitchenVisible = false;
			}
			else
			{
				// Finds any top-level item (no Modifier) that is neither fulfilled nor cancelled,
				// meaning something could still go to the kitchen.
				var itemstosend = Items.Where(o => o.Modifier == null && o.FulfillmentStatus != "fulfill" && o.FulfillmentStatus != "cancel").FirstOrDefault();

				// With nothing pending, a non-dine-in order or express mode, sending is hidden;
				// Pay is turned on only when items exist and is otherwise left at its previous
				// value.
				if (itemstosend == null || Order.StatusProcessed != ExpressOrderTypeListViewModel.DineIn.Value || this.IsExpress())
				{
					if (Items.Count() > 0)
						PayVisible = true;

					SendToKitchenVisible = false;
				}
				else
				{
					PayVisible = false;
					SendToKitchenVisible = true;
				}

				// Restaurant mode overrides the result above for saved orders that still have a
				// pending item.
				if (this.IsRestaurant())
				{
					IsNoChangesSinceLoaded = false;
					if (itemstosend != null && Order.EntityAspect.EntityState != EntityState.Added)
					{
						// Any item whose fulfillment status or note differs from its loaded value,
						// or a changed order note, counts as unsent changes.
						var itemstosend2 = Items.Where(o => o.FulfillmentStatus != o.FulfillmentStatusWhenLoaded || o.NoteWhenLoaded != o.Notes).ToList();
						if ((itemstosend2 != null && itemstosend2.Count > 0) || Order.NoteWhenLoaded != Order.Notes)
						{
							PayVisible = false;
							SendToKitchenVisible = true;
						}
						else
						{
							IsNoChangesSinceLoaded = true;
							PayVisible = true;
							SendToKitchenVisible = false;
						}

						var odsendtokitchen = Items.Where(o => o.Modifier == null && o.FulfillmentStatus == "send_to_kitchen").ToList();
						var odsendtokitchen2 = Items.Where(o => o.OrderDetail1 == null).ToList();

						// If every item with no OrderDetail1 is a top-level send_to_kitchen item
						// (for example 3 of 3), Send to kitchen is forced on even when nothing
						// changed since loading.
						if (odsendtokitchen.Count == odsendtokitchen2.Count())
						{
							IsNoChangesSinceLoaded = false;
							PayVisible = false;
							SendToKitchenVisible = true;
						}
					}
				}
			}

			// Picks the order-type icon; any unmatched StatusProcessed falls back to the delivery
			// icon.
			if (Order.StatusProcessed == ExpressOrderTypeListViewModel.TakeAway.Value)
				StatusImageSource = "takeaway";
			else if (Order.StatusProcessed == ExpressOrderTypeListViewModel.PickUp.Value)
				StatusImageSource = "pickup";
			else if (Order.StatusProcessed == ExpressOrderTypeListViewModel.Delivery.Value)
				StatusImageSource = "delivery";
			else if (Order.StatusProcessed == ExpressOrderTypeListViewModel.DineIn.Value)
				StatusImageSource = "dinein";
			else
				StatusImageSource = "delivery";
		}

		public void ExecuteOpenRightDrawer(object parameter)
		{
			// Only phones show the saved-cart dialog, which has a single Close button; other
			// devices do nothing here.
			if (this.IsPhone())
			{
				DialogPresenter.Show<SavedCartViewModel>(new DialogOptions
				{
					Buttons = DialogButton.Positive,
					PositiveButtonText = "Close"
				}, async dialogResult =>
				{

				});
			}
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			// The base call runs first so normal change notification happens before the express
			// selection is refreshed on IsEditing changes.
			base.OnPropertyChanged(propertyName);

			if (propertyName == "IsEditing")
			{
				UpdateExpressSelectedItems();
			}
		}

		public async Task<Table> GetTableFromMetafield()
		{
			Table Table = null;
			// A missing order or a Guid.Empty TableId skips the lookup, so the result is null.
			if (Order != null && Order.MetaFieldsModel.TableId != Guid.Empty)
			{
				Table = await TableRepository.GetSingleAsync(Order.MetaFieldsModel.TableId);
			}
			return Table;
		}

		public async Task<List<Table>> GetTablesFromMetafield()
		{
			List<Table> tables = new List<Table>();
			if (Order != null && Order.MetaFieldsModel.AdditionalTableId != null && Order.MetaFieldsModel.AdditionalTableId.Count > 0)
			{
				// Tables are fetched one at a time in list order; ids that find no table are
				// dropped, and a repeated id yields the table twice.
				foreach (var id in Order.MetaFieldsModel.AdditionalTableId)
				{
					var table = await TableRepository.GetSingleAsync(id);
					if (table != null)
					{
						tables.Add(table);
					}
				}
			}
			return tables;
		}

		public async Task<List<Table>> GetAvailableTables(bool useFilter = true)
		{
			var sel = new Intersoft.AppFramework.Models.SelectParameter();
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));

			// Starts from every non-deleted table, sorted by name; without the filter, or outside
			// restaurant mode, this whole list is returned.
			List<Table> tables = (await TableRepository.GetAllAsync(sel)).Items.OrderBy(o => o.Name).ToList();

			if (useFilter)
			{
				if (this.IsRestaurant())
				{
					// Uses the recent orders that hold tables (created or modified since
					// DateFilter days ago) to decide which tables are taken.
					var orders = await GetOrdersWithTable(2, true);

					List<Table> toRemove = new List<Table>();

					foreach (var order in orders)
					{
						if (order.MetaFieldsModel.OccupyingTableId != null && order.MetaFieldsModel.OccupyingTableId.Count > 0)
						{
							foreach (var id in order.MetaFieldsModel.OccupyingTableId)
							{
								var table = tables.Where(o => o.TableId == id).FirstOrDefault();
								if (table != null)
								{
									toRemove.Add(table);
								}
							}
						}
					}

					// Remove takes out the first matching instance, and repeats of a table already
					// removed just return false, so two orders sharing a table cause no error.
					foreach (var table in toRemove)
					{
						tables.Remove(table);
					}
				}
			}

			return tables;
		}

		public async Task<List<Table>> GetActiveTables()
		{
			var sel = new Intersoft.AppFramework.Models.SelectParameter();
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Status", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "draft"));
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));
			// DateFilter is -2, so only draft orders created after midnight two days before today
			// are read.
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsGreaterThan, DateTime.Today.AddDays(DateFilter)));

			var ordersList = (await OrderRepository.GetAllAsync(sel)).Items.ToList();
			List<Table> activeTables = new List<Table>();

			foreach (var order in ordersList)
			{
				if(order.MetaFieldsModel.TableId != Guid.Empty)
                {
					// A table counts as active only when the order's own TableId is also among the
					// tables it occupies; one order gives at most one table, and one lookup runs
					// per matching order.
					if ((order.MetaFieldsModel.OccupyingTableId != null) && (order.MetaFieldsModel.OccupyingTableId.Contains(order.MetaFieldsModel.TableId)))
					{
						var table = await TableRepository.GetSingleAsync(order.MetaFieldsModel.TableId);
						activeTables.Add(table);
					}
				}
			}

			return activeTables;
        }

		public async Task<List<Order>> GetUpcomingOrders(DateTime dateFilter, bool includes = true)
		{
			List<Order> ordersQuery = new List<Order>();

			var db = "cyleTec.db3";

			var connection = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.AppFramework.Services.ISQLiteService>().OpenConnection(db);

			if (connection != null)
			{
				// Keeps non-deleted draft or reserved orders whose MetaFields lacks "Name":null
				// and whose OccupyingTableId is null or an empty list, so only orders not holding
				// a table come back; each LIKE result is compared with a bound boolean.
				ordersQuery = await connection.QueryAsync<Order>(@"SELECT * from [ORDER] WHERE ([Order].[ISDELETED] = (?)) and ( (([Order].[MetaFields]) like ('%' || (?) || '%')) = ?) and ([ORDER].[STATUS] = (?) or [ORDER].[Status]=(?)) and (( (([Order].[MetaFields]) like ('%' || (?) || '%')) = ?) OR ( (([Order].[MetaFields]) like ('%' || (?) || '%')) = ?)) ", new object[] { false, "\"Name\":null", false, "draft", "reserved", "\"OccupyingTableId\":null", true, "\"OccupyingTableId\":[]", true });
			}

			// DateTime.MinValue turns off the reservation-date filter and returns the query result
			// as is.
			if (dateFilter != DateTime.MinValue)
			{
				List<Order> orderQueries = new List<Order>();
				foreach (var item in ordersQuery)
				{
					// Finds the ReservationDate key in the raw MetaFields text; a match at
					// position 0, or no match, leaves the order out.
					int IndexInMeta = item.MetaFields.IndexOf("ReservationDate");
					if (IndexInMeta > 0)
					{
						// Skipping 18 characters passes the 15-character key plus three more, and
						// the next 10 characters are read as yyyy-MM-dd.
						string ReservationDate = item.MetaFields.Substring(IndexInMeta + 18, 10);
						try
						{
							// A value that doesn't parse throws into the empty catch, so that
							// order is simply left out.
							var date = DateTime.ParseExact(ReservationDate, "yyyy-MM-dd", null);
							// Compares year, month and day only, so the time part of dateFilter
							// has no effect.
							if ((date.Year == dateFilter.Year) && (date.Month == dateFilter.Month) && (date.Day == dateFilter.Day))
							{
								orderQueries.Add(item);
							}
						}
						catch
						{
						}
					}
				}

				return orderQueries;
			}

			return ordersQuery;
		}

		/// <summary>
		/// Look-back used by the table and order queries, added to DateTime.Today; -2 means two
		/// days back.
		/// </summary>
		public int DateFilter
		{
			get
			{
				return -2;
			}
		}

		public async Task<List<Order>> GetOrdersWithTable(int dateFilter = 2, bool excludeOrderDetails = false)
		{
			List<Order> items = new List<Order>();

			// Restaurant mode reads the cyleTecPoo.db3 database, and all other modes read
			// cyleTec.db3.
			var db = (this.IsRestaurant() ? "cyleTecPoo.db3" : "cyleTec.db3");

			var connection = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.AppFramework.Services.ISQLiteService>().OpenConnection(db);

			if (connection != null)
			{
				// Parameters line up with the placeholders in order: status not void, not deleted,
				// MetaFields not holding "OccupyingTableId":null nor "OccupyingTableId":[], and
				// created or modified after the DateFilter cutoff.
				object[] parameters = new object[] { "void", false, "\"OccupyingTableId\":null", false, "\"OccupyingTableId\":[]", false, DateTime.Today.AddDays(DateFilter), DateTime.Today.AddDays(DateFilter) };
				// Groups each order with its details, so OrderDetailCount counts joined rows and
				// FulfillCount counts details marked fulfill.
				string query = @"SELECT Count(*) as OrderDetailCount, sum(case [OrderDetail].[FulfillmentStatus] when 'fulfill' then 1 else 0 end) as FulfillCount, [Order].[OrderId], [Order].[OrderReference], [Order].[CustomerId], [Order].[MetaFields], [Order].[TotalAmount], [Order].[OrderDate], [Order].[CreatedDate], [Order].[Status] " +
							@" FROM [Order] LEFT JOIN [OrderDetail] ON ([Order].[OrderId] = [OrderDetail].[OrderId]) " +
							@" WHERE ([Order].[Status] != ?) and ([Order].[IsDeleted] = ?) and ( (([Order].[MetaFields]) like ('%' || (?) || '%')) = ?)  and ( (([Order].[MetaFields]) like ('%' || (?) || '%')) = ?)  and ( ([Order].[CreatedDate] > ?) or ([Order].[ModifiedDate] > ?)) Group By [Order].[OrderId]";


				// When customers replace table filling, table occupancy is ignored and void or
				// completed orders created after the cutoff are excluded instead.
				if (CommerceAppSettings.GeneralSettings != null && this.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
				{
					parameters = new object[] { "void", "completed", false, DateTime.Today.AddDays(DateFilter) };
					query = @"SELECT Count(*) as OrderDetailCount, sum(case [OrderDetail].[FulfillmentStatus] when 'fulfill' then 1 else 0 end) as FulfillCount, [Order].[OrderId], [Order].[CustomerId], [Order].[OrderReference], [Order].[MetaFields], [Order].[TotalAmount], [Order].[OrderDate], [Order].[CreatedDate], [Order].[Status] " +
								@" FROM [Order] LEFT JOIN [OrderDetail] ON ([Order].[OrderId] = [OrderDetail].[OrderId]) " +
								@" WHERE ([Order].[Status] != ?) and ([Order].[Status] != ?) and ([Order].[IsDeleted] = ?) and ([Order].[CreatedDate] > ?)  Group By [Order].[OrderId]";
				}

				items = await connection.QueryAsync<Order>(query, parameters);
			}

			if (this.IsRestaurant())
			{
				// In restaurant mode the loaded list is passed to AppViewModel.CheckOrder before
				// it is returned.
				await AppViewModel.CheckOrder(items);
			}
			return items;
		}

		public List<Order> GetOrdersFromTable(Table table, List<Order> orders)
		{
			// In-memory filter over a list already loaded: non-deleted orders whose
			// OccupyingTableId contains the table.
			return orders.Where(o => !o.IsDeleted && o.MetaFieldsModel.OccupyingTableId != null && o.MetaFieldsModel.OccupyingTableId.Contains(table.TableId)).ToList();
		}

		public async Task<List<Order>> GetOrderListFromTable(Table table)
		{
			var sel = new Intersoft.AppFramework.Models.SelectParameter();
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Status", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "draft"));
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsGreaterThan, DateTime.Today.AddDays(DateFilter)));
			sel.QueryDescriptor.Includes.Add("OrderDetails");

			// Details are included and the TableId match runs in memory after every recent draft
			// order is loaded.
			return (await OrderRepository.GetAllAsync(sel)).Items.ToList().Where(o => o.MetaFieldsModel.TableId == table.TableId).ToList();
		}

		public async Task<Order> GetOrderFromTable(Table table)
		{
			var sel = new Intersoft.AppFramework.Models.SelectParameter();
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Status", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "draft"));
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));
			sel.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsGreaterThan, DateTime.Today.AddDays(DateFilter)));
			// Same filter as GetOrderListFromTable but without details; when several orders share
			// the table, the first one loaded is returned.
			return (await OrderRepository.GetAllAsync(sel)).Items.ToList().Where(o => o.MetaFieldsModel.TableId == table.TableId).FirstOrDefault();
		}

		public async Task<bool> CheckOutTable(Order order, bool fromCheckout = false)
		{
			try
			{
				order.MetaFieldsModel.CheckOutDate = DateTime.Now;
				// Clearing OccupyingTableId to null makes the order match the
				// "OccupyingTableId":null exclusion in GetOrdersWithTable, so GetAvailableTables
				// lists these tables again after the save.
				order.MetaFieldsModel.OccupyingTableId = null;
				ModelBaseExtensions.Update(order.MetaFieldsModel, order, "MetaFields");

				OrderRepository.Update(order);

				// With fromCheckout true the update is only queued here; saving and the SaveToDto
				// push both run only when it is false.
				if (!fromCheckout)
				{
					await OrderTransactionRepository.SaveChangesAsync();
				}

				if (!fromCheckout)
				{
					// The order is pushed with an empty item list only when
					// CheckPendingOrderForReprint returns false.
					if (!(await this.AppViewModel.CheckPendingOrderForReprint(order)))
					{
						OrderData orderData = new OrderData();
						orderData.Order = order;
						orderData.Items = new List<OrderDetail>();
						await SaveToDto(orderData, "UpdatePax");
					}
				}
				ToastPresenter.Show(Resources.GetString("TableCheckouted"));
				AddLog("Check out table " + order.MetaFieldsModel.TableAlias);
			}
			catch (Exception ex)
			{
				Logger.Error("CheckOutTable | Error when saving check out table", ex);
			}

			// The result is true both on success and after an exception has been logged.
			return true;
		}
	}
}
