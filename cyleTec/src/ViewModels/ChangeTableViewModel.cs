/*
 * Edits a SplitTableModel that moves an order from a source table to a target table. On
 * navigation, the source table comes from the current order's metafield. The user can also pick
 * the source table, and separately the target table, from picker dialogs, and each pick is logged
 * against the current order. Assigning Item.Order triggers OnItemPropertyChanged, which decides
 * whether the merged-tables option is shown. OrderViewModel and AppViewModel are resolved from the
 * container on every access rather than held in fields.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.AppFramework.Services;


namespace cyleTec.ViewModels
{
    /// <summary>
    /// Editor for moving an order from its table to a target table, optionally together with all
    /// merged tables.
    /// </summary>
    public class ChangeTableViewModel : EditorViewModelBase<SplitTableModel>
    {
        /// <summary>
        /// Backing field for ChangeAllMergedTable; assign it only through the property so the view
        /// receives the change notification.
        /// </summary>
        private bool _changeAllMergedTable;

        private bool _changeAllMergedTableVisible;


        /// <summary>
        /// Both commands open a picker dialog, and their handlers write into the Item created here,
        /// so Item must exist before either command runs.
        /// </summary>
        public ChangeTableViewModel()
        {
            this.Item = new SplitTableModel();
            // Starts with an empty split list so later code can add items without a null check.
            this.Item.ItemToSplit = new List<OrderDetail>();
            AddTargetTableCommand = new DelegateCommand(ExecuteAddTargetTable);
            AddTableCommand = new DelegateCommand(ExecuteAddTable);
        }

        /// <summary>
        /// Computed on every read rather than stored, so code that assigns Item.Table must raise
        /// "TableName" itself, as Navigated and ExecuteAddTable do.
        /// </summary>
        public string TableName
        {
            get
            {
                if (Item != null && Item.Table != null)
                {
                    return Item.Table.Name;
                }
                return Resources.GetString("NoTable");
            }
        }

        /// <summary>
        /// Like TableName, this is computed, so assigning Item.TargetTable must be followed by
        /// raising "TargetTableName", as ExecuteAddTargetTable does.
        /// </summary>
        public string TargetTableName
        {
            get
            {
                if (Item != null && Item.TargetTable != null)
                {
                    return Item.TargetTable.Name;
                }
                return Resources.GetString("NoTable");
            }
        }

        /// <summary>
        /// Resolved on every access, so it always reflects the instance the container returns at
        /// that moment rather than a cached one.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get { return Resolve<OrderViewModel>(); }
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


        public override Type FormMetadataType
        {
            get
            {
                return typeof(ChangeTableFormMetadata);
            }
        }

        public AppViewModel AppViewModel
        {
            get { return Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// Raises ChangeAllMergedTable only when the value actually changes, so setting the same
        /// value twice sends no notification.
        /// </summary>
        public bool ChangeAllMergedTable
        {
            get
            {
                return _changeAllMergedTable;
            }

            set
            {
                if (_changeAllMergedTable != value)
                {
                    _changeAllMergedTable = value;
                    OnPropertyChanged("ChangeAllMergedTable");
                }
            }
        }

        public bool ChangeAllMergedTableVisible
        {
            get
            {
                return _changeAllMergedTableVisible;
            }

            set
            {
                if (_changeAllMergedTableVisible != value)
                {
                    _changeAllMergedTableVisible = value;
                    OnPropertyChanged("ChangeAllMergedTableVisible");
                }
            }
        }

        protected override void OnItemPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnItemPropertyChanged(e);
            // The merged-tables option is only shown when the order has at least one additional
            // table id; when Order becomes null the previous visibility stays.
            if (e.PropertyName == "Order")
            {
                if (Item.Order != null)
                {
                    if (Item.Order.MetaFieldsModel.AdditionalTableId != null
                        && Item.Order.MetaFieldsModel.AdditionalTableId.Any())
                    {
                        ChangeAllMergedTableVisible = true;
                    }
                    else
                    {
                        ChangeAllMergedTableVisible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The base call runs before the table lookup, and the awaited lookup can complete after
        /// this method has returned to its caller.
        /// </summary>
        public async override void  Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (OrderViewModel.Order != null)
            {
                Item.Table = await OrderViewModel.GetTableFromMetafield();
                if (Item.Table != null)
                {
                    // Order is set only when the metafield yields a table, which in turn updates
                    // the merged-tables visibility.
                    Item.Order = OrderViewModel.Order;
                }
                // Raised even when the lookup returned null, so the view shows the "NoTable" text
                // instead of a stale name.
                OnPropertyChanged("TableName");
            }
        }

        /// <summary>
        /// Sets the source table from the split-table picker and then loads that table's order into
        /// Item.Order, replacing whatever order was there before.
        /// </summary>
        protected void ExecuteAddTable(object parameter)
        {
            DialogPresenter.Show<SplitTableListViewModel>(new DialogOptions(), async (dialogResult) =>
            {
                // OK, Yes and Confirm all count as acceptance; any other button leaves the editor
                // unchanged.
                if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Yes || dialogResult.Button == DialogButton.Confirm)
                {
                    SplitTableListViewModel viewModel = (SplitTableListViewModel)dialogResult.ViewModel;
                    // The dialog result is used only when an order is open and a table was
                    // actually picked.
                    if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItem != null)
                    {
                        Item.Table = viewModel.SelectedItem;
                        if (Item.Table != null)
                        {
                            Item.Order = await OrderViewModel.GetOrderFromTable(Item.Table);
                            // Logging reads Item.Order.OrderId, so this requires GetOrderFromTable
                            // to return an order for the chosen table.
                            AddLog("Get order from table " + Item.Table.Name + " for OrderId " + Item.Order.OrderId);
                        }
                        OnPropertyChanged("TableName");
                    }
                }
            });
        }

        /// <summary>
        /// Sets only the target table and leaves Item.Table and Item.Order untouched, so picking a
        /// target does not reload the order.
        /// </summary>
        protected void ExecuteAddTargetTable(object parameter)
        {
            DialogPresenter.Show<cyleTec.ViewModels.CheckOut.TableListViewModel>(new DialogOptions(), (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Yes || dialogResult.Button == DialogButton.Confirm)
                {
                    cyleTec.ViewModels.CheckOut.TableListViewModel viewModel = (cyleTec.ViewModels.CheckOut.TableListViewModel)dialogResult.ViewModel;
                    // The current-order check also covers AddLog below, which reads
                    // OrderViewModel.Order.OrderId.
                    if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItem != null)
                    {
                        Item.TargetTable = viewModel.SelectedItem;
                        AddLog("Target table name " + Item.TargetTable.Name);

                        OnPropertyChanged("TargetTableName");
                    }
                }
            });
        }

        /// <summary>
        /// Every log entry is tied to the current order, so OrderViewModel.Order must not be null
        /// when this is called.
        /// </summary>
        public void AddLog(string transactionType)
        {
            // Every entry uses the fixed category "Check out" and entity type "Order", keyed by
            // the current order's id; the passed text becomes the transaction description.
            AppViewModel.AddActivityLog(transactionType, "Check out", "Order", OrderViewModel.Order.OrderId);
        }


    }
}
