/*
 * Offers the tables that can be attached to the current order as additional tables. It leaves out
 * the order's own table and preselects the tables already recorded as additional. Navigated loads
 * the available tables and removes the main table read from the order's metafield. It then sets
 * SourceItems and maps the stored additional tables onto Items by TableId to build SelectedItems.
 */
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class AdditionalTableListViewModel : DataListViewModelBase<Table, ITableRepository>
    {
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Resolve<OrderViewModel>();
            }
        }

        private ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<ISynchronizationService>();
            }
        }

        private List<Table> SelectedTables { get; set; }

        public AdditionalTableListViewModel()
        {
            AutoLoadData = false;
            Title = Resources.GetString("SelectTable");
        }


        public async override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            var activeTables = await OrderViewModel.GetAvailableTables(true);
            Table orderTable = await OrderViewModel.GetTableFromMetafield();
            if (orderTable != null)
            {
                // Matched by TableId, so the order's own table is removed even when the metafield
                // returns a different instance from the one in the list.
                Table tableStillExist = activeTables.Where(o => o.TableId == orderTable.TableId).FirstOrDefault();

                if (tableStillExist != null)
                {
                    activeTables.Remove(tableStillExist);
                }
            }


            SourceItems = activeTables.ToList();
            // Preselection runs only when the order has at least one stored additional table id;
            // otherwise SelectedItems is left untouched.
            if (OrderViewModel.Order != null && OrderViewModel.Order.MetaFieldsModel.AdditionalTableId != null
                && OrderViewModel.Order.MetaFieldsModel.AdditionalTableId.Count > 0)
            {
                SelectedTables = await OrderViewModel.GetTablesFromMetafield();
                var selectedItems = new List<Table>();
                foreach (var table in SelectedTables)
                {
                    // Looked up in Items so SelectedItems holds the same instances the list shows;
                    // stored tables that are not in Items are skipped.
                    var selectedTable = Items.Where(o => o.TableId == table.TableId).FirstOrDefault();
                    if (selectedTable != null)
                        selectedItems.Add(selectedTable);
                }
                SelectedItems = selectedItems;

                // Raised explicitly after the new list is assigned.
                OnPropertyChanged("SelectedItems");
            }
        }
    }
}
