/*
 * Backs the express-order form where the cashier sets the customer, order type, table, extra
 * tables and head count for the current order. The form model Item starts as take-away, and
 * Navigated fills it from the order held by OrderViewModel: the type from StatusProcessed, the
 * tables from the order's metafields, and then the head count and the seat limit. The commands
 * open dialogs whose callbacks write the choice into both Item and the order's metafields, then
 * raise change notifications for the derived display properties, which compute their values from
 * Item and IsSaved on every read. The table and customer commands stop with a toast when the
 * order's channel is "web".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec.Charges;
using cyleTec.DomainModels.Commerce;
using cyleTec.Metrics;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using cyleTec.Resources;
using cyleTec.Services;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Security;
using Intersoft.Fensalix.ViewModels;
using System.ComponentModel;
using cyleTec.DomainModels.Models;
using cyleTec.ViewModels.CheckOut;

namespace cyleTec.ViewModels
{
    public class ExpressAddCustomerViewModel : EditorViewModelBase<ExpressAddCustomerFormModel>
    {
        bool _customerInfoVisible;
        string _customerInfo;
        /// <summary>
        /// Upper bound on the head count: the summed pax of the chosen tables, or int.MaxValue when
        /// there is no table.
        /// </summary>
        int _maxPerson;

        /// <summary>
        /// Subscribing here makes a change of Item.Type refresh the visibility properties; Dispose
        /// detaches the handler from this same Item, so Item has to stay this instance for the
        /// subscription to be removed.
        /// </summary>
        public ExpressAddCustomerViewModel()
        {
            Item = new ExpressAddCustomerFormModel();
            Item.Type = ExpressOrderTypeDisplay.TakeAway;
            Item.PropertyChanged += OnItemPropertyChanged;

            AddCustomerCommand = new DelegateCommand(ExecuteAddCustomer);
            AddTableCommand = new DelegateCommand(ExecuteAddTable);
            AddAdditionalTableCommand = new DelegateCommand(ExecuteAddAdditionalTable);
            EditQuantityCommand = new DelegateCommand(ExecuteEditQuantity);
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // These four properties hold no stored value, so the view only updates them when told;
            // the dine-in ones change whenever Type does.
            if (e.PropertyName == "Type")
            {
                OnPropertyChanged("IsDineIn");
                OnPropertyChanged("TableVisible");
                OnPropertyChanged("ChangeTableVisible");
                OnPropertyChanged("AdditionalTableVisible");

                // The order's table meta fields are cleared only when an order is present.
                if (OrderViewModel.Order != null && Item.Type.Value != ExpressOrderTypeListViewModel.DineIn.Value && Item.Type.Value != ExpressOrderTypeListViewModel.TakeAway.Value)
                {
                    // Any type other than dine-in or take-away, such as delivery or a price-book
                    // type, wipes the table name, the id and the extra table ids from the order;
                    // Item.Table itself is left as it is.
                    OrderViewModel.Order.MetaFieldsModel.Table = "";
                    OrderViewModel.Order.MetaFieldsModel.TableId = Guid.Empty;
                    OrderViewModel.Order.MetaFieldsModel.AdditionalTableId = null;
                }
            }
        }

        #region Properties

        public bool CustomerInfoVisible
        {
            get { return _customerInfoVisible; }
            set
            {
                if (_customerInfoVisible != value)
                {
                    _customerInfoVisible = value;
                    OnPropertyChanged("CustomerInfoVisible");
                }
            }
        }

        public string CustomerInfo
        {
            get { return _customerInfo; }
            set
            {
                if (_customerInfo != value)
                {
                    _customerInfo = value;
                    OnPropertyChanged("CustomerInfo");
                }
            }
        }

        /// <summary>
        /// Falls back to the localized "NoCustomer" text when no customer is set, so the label
        /// always has placeholder text rather than a customer name missing.
        /// </summary>
        public string CustomerName
        {
            get
            {
                if (Item.Customer != null)
                    return Item.Customer.FullName;

                return Resources.GetString("NoCustomer");
            }
        }

        /// <summary>
        /// Joins the additional table names with commas, e.g. tables T1 and T2 give "T1,T2"; the
        /// Substring cuts the trailing comma the loop leaves, and the Count check ensures there is
        /// at least one comma to cut. A null or empty list yields an empty string.
        /// </summary>
        public string AdditionalTableName
        {
            get
            {
                var tables = "";
                if (Item != null && Item.AdditionalTables != null && Item.AdditionalTables.Count > 0)
                {
                    foreach (var table in Item.AdditionalTables)
                    {
                        tables = tables + table.Name + ",";
                    }
                    tables = tables.Substring(0, tables.Length - 1);
                }
                
                return tables;
            }
        }


        public string TableName
        {
            get
            {
                if (Item != null && Item.Table != null)
                    return Item.Table.Name;

                return Resources.GetString("NoTable");
            }
        }

        public bool IsRestaurant
        {
            get { return this.IsRestaurant(); }
        }

        public bool IsFnB
        {
            get { return this.IsFnB(); }
        }

        /// <summary>
        /// True only for an FnB store, a dine-in type and an order with IsSaved set; since
        /// TableVisible needs IsSaved to be false, the two are never true at the same time.
        /// </summary>
        public bool ChangeTableVisible
        {
            get
            {
                if (this.IsFnB() && Item != null && (Item.Type.Value == ExpressOrderTypeListViewModel.DineIn.Value)
                    && IsSaved)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// False only when an order exists and its Channel is "web"; with no order it counts as a
        /// POS order.
        /// </summary>
        public bool IsPosOrder
        {
            get
            {
                if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Needs both the dine-in type and a chosen table, so a dine-in order without a table
        /// reports false.
        /// </summary>
        public bool IsDineIn
        {
            get
            {
                if (Item != null && Item.Type.Value == ExpressOrderTypeListViewModel.DineIn.Value && Item.Table != null)
                {
                    return true;
                }
                return false;
            }
        }

        public int MaxPerson
        {
            get { return _maxPerson; }
            set
            {
                if (_maxPerson != value)
                {
                    _maxPerson = value;
                    OnPropertyChanged("MaxPerson");
                }
            }
        }

        /// <summary>
        /// Unlike ChangeTableVisible, this uses the restaurant check and ignores IsSaved.
        /// </summary>
        public bool AdditionalTableVisible
        {
            get
            {
                if (this.IsRestaurant() && Item != null && Item.Type.Value == ExpressOrderTypeListViewModel.DineIn.Value)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// IsSaved stays false until Navigated sets it, so the table picker shows before an order
        /// is loaded and for an order still in the Added state.
        /// </summary>
        public bool TableVisible
        {
            get
            {
                if (IsSaved == false)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Resolved from the container on every access rather than cached; its Order can be null,
        /// which the commands check before touching it.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        

        public DelegateCommand AddTableCommand { get; set; }

        public DelegateCommand AddAdditionalTableCommand { get; set; }

        public DelegateCommand AddCustomerCommand { get; set; }

        #endregion

        public override Type FormMetadataType
        {
            get { return typeof(ExpressAddCustomerFormMetadata); }
        }

        private ICustomerRepository CustomerRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICustomerRepository>())
                {
                    return Container.Current.Resolve<ICustomerRepository>();
                }
                return new CustomerRepository(null);
            }
        }

        /// <summary>
        /// Set in Navigated: true when the order's entity is not in the Added state.
        /// </summary>
        private bool IsSaved { get; set; }

        public DelegateCommand EditQuantityCommand { get; set; }

        /// <summary>
        /// Opens the pax editor on Item. An OK with an amount below 1, e.g. 0, keeps the dialog
        /// open through ShouldClose = false and shows a message; 1 or more is copied into
        /// Item.NumberOfPerson. Any other button leaves the count unchanged.
        /// </summary>
        public void ExecuteEditQuantity(object parameter)
        {
            DialogPresenter.Show<EditQuantityViewModel>(new NavigationParameter(Item), new DialogOptions("Edit Pax"),
                dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var viewModel = (EditQuantityViewModel)dialogResult.ViewModel;

                        if (viewModel.Item != null)
                        {
                            if (viewModel.Item.Amount < 1)
                            {
                                dialogResult.ShouldClose = false;
                                viewModel.MessagePresenter.Show("Minimum Quantity is 1");
                                return;
                            }
                            Item.NumberOfPerson = viewModel.Item.Amount;
                        }
                    }
                });
        }

        /// <summary>
        /// Detaches the handler added in the constructor before base disposal, so Item no longer
        /// calls back into a disposed view model.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            Item.PropertyChanged -= OnItemPropertyChanged;

            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Does nothing without an order. Because this is async void, the awaits below finish after
        /// Navigated has returned, and callers cannot wait for the tables to load.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (OrderViewModel.Order != null)
            {
                Item.Customer = OrderViewModel.Order.Customer;

                // StatusProcessed holds the type's value key; the four built-in keys are tried
                // first, e.g. "delivery" maps to the shared Delivery instance.
                if (OrderViewModel.Order.StatusProcessed == ExpressOrderTypeDisplay.Delivery.Value)
                    Item.Type = ExpressOrderTypeDisplay.Delivery;
                else if (OrderViewModel.Order.StatusProcessed == ExpressOrderTypeDisplay.TakeAway.Value)
                    Item.Type = ExpressOrderTypeDisplay.TakeAway;
                else if (OrderViewModel.Order.StatusProcessed == ExpressOrderTypeDisplay.DineIn.Value)
                    Item.Type = ExpressOrderTypeDisplay.DineIn;
                else if (OrderViewModel.Order.StatusProcessed == ExpressOrderTypeDisplay.PickUp.Value)
                    Item.Type = ExpressOrderTypeDisplay.PickUp;
                else
                {
                    // For any other key, the order types of the first active "pricebook" app are
                    // searched; a later match overwrites an earlier one, and no match leaves
                    // Item.Type as it was, take-away from the constructor unless changed since.
                    var settings = Container.Current.Resolve<CommerceAppSettings>();
                    if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                    {
                        var priceBookModel = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "pricebook");
                        if (priceBookModel != null && priceBookModel.AppDataPropertiesModel is PriceBookModel)
                        {
                            var priceBook = priceBookModel.AppDataPropertiesModel as PriceBookModel;
                            if (priceBook != null)
                            {
                                foreach (var type in priceBook.OrderTypes)
                                {
                                    if (OrderViewModel.Order.StatusProcessed == type.OrderTypeId)
                                    {
                                        Item.Type = new ExpressOrderTypeDisplay(type.Text, type.OrderTypeId);
                                    }
                                }
                            }
                        }
                    }
                }

                // Tables are loaded before MaxPerson is computed, because SetMaxPerson reads
                // Item.Table and Item.AdditionalTables.
                Item.Table = await OrderViewModel.GetTableFromMetafield();
                Item.AdditionalTables = await OrderViewModel.GetTablesFromMetafield();
               
                // A stored count of zero or less becomes 1, e.g. 0 gives 1 and 4 stays 4.
                Item.NumberOfPerson = Math.Max(1, OrderViewModel.Order.MetaFieldsModel.NumberOfPerson);

                IsSaved = OrderViewModel.Order.EntityAspect.EntityState != Intersoft.Fensalix.Data.EntityState.Added;
                // SetMaxPerson dereferences Item.Table.TablePropertiesModel, hence this guard;
                // with no table the limit is int.MaxValue, which puts no cap on the count.
                if (Item.Table != null && Item.Table.TablePropertiesModel != null)
                {
                    SetMaxPerson();
                }
                else
                {
                    MaxPerson = int.MaxValue;
                }

                UpdateCustomerInfo();

                // The derived properties read Item on each get, so they are announced only after
                // every Item field above is filled.
                OnPropertyChanged("CustomerName");
                OnPropertyChanged("IsDineIn");
                OnPropertyChanged("TableName");
                OnPropertyChanged("AdditionalTableName");
                OnPropertyChanged("TableVisible");
                OnPropertyChanged("ChangeTableVisible");
                OnPropertyChanged("AdditionalTableVisible");
            }
        }

        /// <summary>
        /// Sums the pax of the main table and of every additional table, e.g. a main table of 4
        /// plus additional tables of 2 and 6 gives 12. Item.Table, its TablePropertiesModel and
        /// each additional table's TablePropertiesModel must be non-null.
        /// </summary>
        public void SetMaxPerson()
        {
            var maxPerson = Item.Table.TablePropertiesModel.PaxNumber;
            if (Item.AdditionalTables != null && Item.AdditionalTables.Count > 0)
            {
                foreach (var table in Item.AdditionalTables)
                {
                    maxPerson += table.TablePropertiesModel.PaxNumber;
                }
            }
            MaxPerson = maxPerson;
        }


        /// <summary>
        /// Blocked for web orders with a toast. The dialog result counts on OK or Yes; CanUseTable
        /// then checks the chosen table, where a null or empty message means it may be used and any
        /// other text is shown to the user instead.
        /// </summary>
        protected void ExecuteAddTable(object parameter)
        {
            if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show("This feature is disabled for online ordering");

                return;
            }


            DialogPresenter.Show<TableListViewModel>(new DialogOptions(), async dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Yes)
                {
                    var viewModel = (TableListViewModel)dialogResult.ViewModel;

                    if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItem != null)
                    {
                        var message = await OrderViewModel.CanUseTable(viewModel.SelectedItem);
                        if (string.IsNullOrEmpty(message))
                        {
                            // An accepted table goes into Item and into the order's Table,
                            // TableAlias and TableId metafields, and the head count is reset to
                            // that table's pax; SetMaxPerson then adds the pax of any additional
                            // tables already chosen.
                            Item.Table = viewModel.SelectedItem;
                            OrderViewModel.Order.MetaFieldsModel.Table = Item.Table.Name;
                            OrderViewModel.Order.MetaFieldsModel.TableAlias = Item.Table.TablePropertiesModel.Alias;
                            OrderViewModel.Order.MetaFieldsModel.TableId = Item.Table.TableId;
                            Item.NumberOfPerson = Item.Table.TablePropertiesModel.PaxNumber;
                            
                            SetMaxPerson();

                            OnPropertyChanged("Order");
                            OnPropertyChanged("IsDineIn");
                            OnPropertyChanged("TableName");
                        }
                        else
                        {
                            MessagePresenter.Show(message);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Needs a main table first, otherwise a toast asks for one. Only OK applies the choice;
        /// the selection replaces the whole additional list rather than adding to it, and an empty
        /// selection leaves Item and the order unchanged.
        /// </summary>
        protected void ExecuteAddAdditionalTable(object parameter)
        {
            if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show("This feature is disabled for online ordering");

                return;
            }

            if (Item.Table != null)
            {
                DialogPresenter.Show<AdditionalTableListViewModel>(new DialogOptions(), dialogResult =>
                {
                    if (dialogResult.Button == DialogButton.OK)
                    {
                        var viewModel = (AdditionalTableListViewModel)dialogResult.ViewModel;

                        if (OrderViewModel.Order != null && viewModel != null && viewModel.SelectedItems != null && viewModel.SelectedItems.Count > 0)
                        {
                            // The ids go into the order's AdditionalTableId metafield and the
                            // table objects into Item, so both hold the same set before MaxPerson
                            // is recomputed from it.
                            var idList = new List<Guid>();
                            var tableList = new List<Table>();
                            foreach (var tb in viewModel.SelectedItems)
                            {
                                idList.Add(tb.TableId);
                                tableList.Add(tb);
                            }

                            OrderViewModel.Order.MetaFieldsModel.AdditionalTableId = idList;
                            Item.AdditionalTables = tableList;
                            SetMaxPerson();

                            OnPropertyChanged("Order");
                            OnPropertyChanged("AdditionalTableName");
                        }
                    }
                });
            }
            else
            {
                ToastPresenter.Show(Resources.GetString("SelectTableFirst"));
            }
        }

        /// <summary>
        /// Shows the customer's notes only when they are non-empty; with empty notes the panel is
        /// hidden while CustomerInfo keeps its previous text.
        /// </summary>
        void UpdateCustomerInfo()
        {
            if (Item != null && Item.Customer != null)
            {
                CustomerInfoVisible = !string.IsNullOrEmpty(Item.Customer.Notes);
                if (CustomerInfoVisible)
                {
                    CustomerInfo = Item.Customer.Notes;
                }
            }
            else
            {
                CustomerInfoVisible = false;
            }
        }

        /// <summary>
        /// Blocked for web orders. Nothing changes when there is no order. A new customer from the
        /// dialog takes precedence over a selected one and sets the order's IsNewCustomer flag; if
        /// neither is set, Item.Customer stays as it was but the notes panel and labels are still
        /// refreshed.
        /// </summary>
        void OpenCustomerSelection()
        {
            if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show("This feature is disabled for online ordering");

                return;
            }

            DialogPresenter.Show<CustomerListViewModel>(new DialogOptions(), dialogResult =>
            {
                if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Yes)
                {
                    var customerViewModel = (CustomerListViewModel)dialogResult.ViewModel;
                    if (OrderViewModel.Order != null)
                    {
                        if (customerViewModel.NewCustomer != null)
                        {
                            if (OrderViewModel.Order != null)
                            {
                                OrderViewModel.Order.IsNewCustomer = true;
                            }
                            Item.Customer = customerViewModel.NewCustomer;
                        }
                        else if (customerViewModel.SelectedItem != null)
                        {
                            Item.Customer = customerViewModel.SelectedItem;
                        }
                       
                        UpdateCustomerInfo();

                        OnPropertyChanged("Order");
                        OnPropertyChanged("CustomerName");
                    }
                }
            });
        }

        /// <summary>
        /// When the selected discount is limited to one use per customer, changing the customer
        /// needs confirmation: Yes clears the discount, copies OrderViewModel.Discount into the
        /// order's DiscountPercentage, recalculates with every flag false and then opens the
        /// picker, and No does nothing. Without such a discount the picker opens straight away.
        /// </summary>
        protected void ExecuteAddCustomer(object parameter)
        {
            if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show("This feature is disabled for online ordering");

                return;
            }

            if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
            {
                if (ToastPresenter != null)
                    ToastPresenter.Show("This feature is disabled for online ordering");

                return;
            }


            if (OrderViewModel.SelectedDiscount != null && OrderViewModel.SelectedDiscount.OneTimePerCustomer)
            {
                var useString = Resources.GetString("Yes");
                var dontUseString = Resources.GetString("No");
                var actions = new string[] { useString, dontUseString };
                MessagePresenter.Show("Changing customer will remove current discount", Resources.GetString("Confirmation"), actions, resultIndex =>
                {
                    // The callback only receives an index into actions, so the pressed label is
                    // compared against the localized Yes string.
                    if (actions[resultIndex] == useString)
                    {
                        OrderViewModel.ResetDiscount();

                        OrderViewModel.Order.DiscountPercentage = OrderViewModel.Discount;
                        OrderViewModel.UpdateCalculation(false, false, false, false, false );

                        OpenCustomerSelection();
                    }
                });
            }
            else
            {
                OpenCustomerSelection();
            }
        }
    }
}
