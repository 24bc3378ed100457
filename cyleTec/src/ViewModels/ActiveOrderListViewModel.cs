/*
 * Lists the open orders that can be picked for a merge and builds a text describing that merge.
 * Navigated starts LoadData without waiting for it. LoadData keeps draft, undeleted orders that
 * are tied to an occupied table or, in customer mode, to a customer, and caches each of their
 * tables in TableDictionary. OnSelectedItemsCollectionChanged then reads that cache to turn the
 * current selection into MergeInfo, so a table that is missing from the cache contributes no name.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using cyleTec.ModelServices;
using Intersoft.Fensalix.Containers;
using System.Collections.Specialized;
using cyleTec.Models;

#endregion

namespace cyleTec.ViewModels
{
    public class ActiveOrderListViewModel : ListViewModelBase<Order>
    {
		private string _mergeInfo;
		public string MergeInfo
		{
			get
			{
				return _mergeInfo;
			}
			set
			{
				if (_mergeInfo != value)
				{
					_mergeInfo = value;

					OnPropertyChanged("MergeInfo");
				}
			}
		}


        /// <summary>
        /// Cache of tables keyed by id. It is created on first read and filled only by LoadData;
        /// nothing here clears it, so entries from earlier loads stay.
        /// </summary>
        private Dictionary<Guid, Table> _tableDictionary;
        public Dictionary<Guid, Table> TableDictionary
        {
            get
            {
                if (_tableDictionary == null)
                {
                    _tableDictionary = new Dictionary<Guid, Table>();
                }

                return _tableDictionary;

            }
            set
            {
                if (_tableDictionary != value)
                {
                    _tableDictionary = value;

                    OnPropertyChanged("TableDictionary");
                }
            }
        }

        /// <summary>
        /// Resolved again on every access. Restaurant mode uses the IPooOrderRepository
        /// registration and other modes use IOrderRepository; when no registration exists, a new
        /// repository is created each time.
        /// </summary>
        IOrderRepository OrderRepository
        {
            get
            {
                if (this.IsRestaurant())
                {
                    if (Container.Current.CanResolve<IPooOrderRepository>())
                    {
                        return Container.Current.Resolve<IPooOrderRepository>();

                    }        
                    else
                    {
                         return new PooOrderRepository();
  
                    }
                }
                else
                {
                    if (Container.Current.CanResolve<IOrderRepository>())
                    {
                        return Container.Current.Resolve<IOrderRepository>();

                    }
                    else
                    {
                        return new OrderRepository();
               
                    }
                }

            }
        }

        ITableRepository TableRepository
        {
            get
            {
                if (Container.Current.CanResolve<ITableRepository>())
                {
                    return Container.Current.Resolve<ITableRepository>();

                }
                else
                {
                  return new TableRepository();
             
                }

            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();

            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();

            }
        }

		public bool IsFreeTableSourceVisibility
		{
			get
			{
                // Always false, so anything bound to it stays hidden.
                return false;
			}
		}

        public ActiveOrderListViewModel()
        {
          
        }

        /// <summary>
        /// Because this is async void, callers cannot await it. SourceItems is replaced only after
        /// the query and every table lookup have finished.
        /// </summary>
        public async void LoadData()
        {

            var parameter = new SelectParameter();
            parameter.QueryDescriptor.Includes.Add("OrderDetails");

            if (this.IsRetail() || this.IsExpress())
            {
                parameter.QueryDescriptor.Includes.Add("Cashier");
                parameter.QueryDescriptor.Includes.Add("Customer");
            }

			parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Status", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, "draft"));

			parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));

			var orderViewModel = Container.Current.Resolve<OrderViewModel>();

			if (orderViewModel != null)
			{

				// DateTime.Today is midnight, so with a DateFilter of -7 only orders created from
				// midnight seven days ago onward are fetched.
				parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsGreaterThanOrEqualTo, DateTime.Today.AddDays(orderViewModel.DateFilter)));
			}

            var openedOrders = (await OrderRepository.GetAllAsync(parameter)).Items.ToList();

			var activeOrders = new List<Order>();

            // When this setting is on, an order with a customer is kept even if it occupies no
            // table.
            var combineTable = this.AppViewModel.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable;

            foreach (var order in openedOrders)
            {

                // An order reaches the inner checks if it has a table id and occupancy data, or in
                // customer mode regardless. Outside customer mode, an order without occupancy data
                // is dropped here.
                if ((order.MetaFieldsModel.TableId != Guid.Empty && order.MetaFieldsModel.OccupyingTableId != null) || combineTable)
                {
                    // With no occupancy data, only customer mode can keep the order, and only if a
                    // customer id is set.
                    if (order.MetaFieldsModel.OccupyingTableId == null)
                    {
                        if (combineTable)
                        {
                            if (order.CustomerId != Guid.Empty)
                            {
                                activeOrders.Add(order);
                            }

                        }
                    }
                    else
                    {
                        // An order is active when its own table is among the occupied ones. For
                        // example, TableId A with occupancy covering A and B is kept, while
                        // TableId C is not.
                        if (order.MetaFieldsModel.OccupyingTableId.Contains(order.MetaFieldsModel.TableId))
                        {
                            activeOrders.Add(order);


                            // A table that is already cached is not fetched again. A null lookup
                            // adds no entry, so the same id is retried for a later order.
                            if (!TableDictionary.ContainsKey(order.MetaFieldsModel.TableId))
                            {
                                var table = await TableRepository.GetSingleAsync(order.MetaFieldsModel.TableId);

                                if (table != null)
                                {
                                    TableDictionary[order.MetaFieldsModel.TableId] = table;
                                }
                            }

                        }
                    }



                }




            }



            SourceItems = activeOrders;

        }

        /// <summary>
        /// Rebuilds MergeInfo on every selection change. Two or more orders give a list of their
        /// names with the merge-target phrase; one order gives a prompt for the target; none gives
        /// a prompt for the source. The customer-mode setting picks the prompt wording.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnSelectedItemsCollectionChanged(e);

			var mergeTableDescription = "";
            var customerFullname = "";

			if (SelectedItems.Count > 1 )
			{
                // Starts at -1 and is raised before use, so it holds the zero-based index of the
                // current item.
                int counter = -1;

				foreach (var item in SelectedItems)
				{
                    // customerFullname is not reset per item, so an order with neither table nor
                    // customer reuses the previous order's customer name.
                    if (item.Customer != null)
                    {
                        customerFullname = item.Customer.FullName;
                    }

                    counter++;

                    // The last selected order is the merge target, so the WiilBeMergedTo text goes
                    // in front of its name.
                    if (counter == SelectedItems.Count - 1)
                    {
                        mergeTableDescription += Resources.GetString("WiilBeMergedTo");
					}

					if (item.MetaFieldsModel.TableId != Guid.Empty)
					{
                        Table table;
                        TableDictionary.TryGetValue(item.MetaFieldsModel.TableId, out table);

                        // A table not cached by LoadData adds no name, leaving only the separators
                        // for that order.
                        if (table != null)
                        {
                            mergeTableDescription += table.Name;
                        }
                    }
                    else
                    {
						if (!string.IsNullOrEmpty(customerFullname))
						{
                            mergeTableDescription += customerFullname;
						}

                    }

					// Only items before the second-to-last get a comma, because the last one is
					// joined through the merge text. With A, B, C the result is "A, B", then that
					// text, then "C".
					if (counter < SelectedItems.Count - 2)
					{
						mergeTableDescription += ", ";
					}
				}

			}
			else if (SelectedItems.Count == 1)
			{
                if (!this.AppViewModel.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
                {
                   mergeTableDescription = Resources.GetString("SelectTargetTable");
                }
                else
                {
                    mergeTableDescription = Resources.GetString("SelectTargetTableOrCustomer");
                }
                    
			}
            else
			{
                if (!this.AppViewModel.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
                {
                    mergeTableDescription = Resources.GetString("SelectSourceTable");
                }
				else
				{
                    mergeTableDescription = Resources.GetString("SelectSourceTableOrCustomer");
				}
            }

			MergeInfo = mergeTableDescription;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            LoadData();
        }

    }
}
