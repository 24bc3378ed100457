/*
 * Supplies the view models behind a reservation form: a set of named duration presets, a list of
 * those presets, and an editor that fills a ReservationFormModel either from passed-in
 * ReservationData or from defaults. The editor opens dialogs for pax, table and customer and
 * copies each dialog's result into Item. It then raises change notifications by hand for the
 * display properties (TableName, CustomerName, PaxText, SelectMenuVisible), because those are
 * computed from Item and do not announce themselves. Repositories, OrderViewModel and AppViewModel
 * are looked up from the app container on every access instead of being held in fields.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ViewModels.CheckOut;
using System;
using System.Collections.Generic;
using System.Text;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// A labelled reservation length; Value is the number matched against ReservationData.Duration
    /// in ReservationViewModel.Navigated.
    /// </summary>
    public class ReservationDuration : ModelBase
    {

        private string _name;
        private int _value;

        /// <summary>
        /// Static initializers run in textual order, so this must stay above the presets that read
        /// their labels from it.
        /// </summary>
        private static Resources.DefaultAppResources Resource = new Resources.DefaultAppResources();
        /// <summary>
        /// Shared preset instances; Navigated assigns these same objects, so Item.Duration is
        /// reference-equal to the matching entry in ReservationDurationListViewModel.
        /// </summary>
        public static ReservationDuration OneHour = new ReservationDuration(Resource.OneHour, 60);
        public static ReservationDuration TwoHour = new ReservationDuration(Resource.TwoHour, 120);
        public static ReservationDuration FourHour = new ReservationDuration(Resource.FourHour, 240);
        public static ReservationDuration FullDay = new ReservationDuration(Resource.FullDay, 1440);

        /// <summary>
        /// Leaves Name null and Value 0.
        /// </summary>
        public ReservationDuration()
        {

        }
        public ReservationDuration(string name, int value)
        {
            Name = name;
            Value = value;
        }
        public string Name
        {
            get { return _name; }
            set
            {
                // Notifies only on an actual change, as do the other hand-written setters in this
                // document.
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        public int Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    OnPropertyChanged("Value");
                }
            }
        }
    }

    public class ReservationDurationListViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<ReservationDuration>
    {
        public ReservationDurationListViewModel()
        {
            // Offers the four presets, in ascending order of Value, as the selectable durations.
            SourceItems = new List<ReservationDuration>() { ReservationDuration.OneHour, ReservationDuration.TwoHour, ReservationDuration.FourHour, ReservationDuration.FullDay };
        }
    }

    /// <summary>
    /// Edits one ReservationFormModel held in Item, validated against the metadata type named in
    /// FormMetadataType.
    /// </summary>
    public class ReservationViewModel : Intersoft.Fensalix.ViewModels.EditorViewModelBase<ReservationFormModel>
    {
        /// <summary>
        /// Item starts with one guest, the current time and the two-hour preset; Navigated
        /// overwrites these when it receives ReservationData.
        /// </summary>
        public ReservationViewModel()
        {
            Item = new ReservationFormModel();
            Item.Pax = 1;
            Item.ReservationDate = DateTime.Now;
            Item.Duration = ReservationDuration.TwoHour;
            AddCustomerCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteAddCustomer);
            AddTableCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteAddTable);
            EditQuantityCommand = new Intersoft.Fensalix.Input.DelegateCommand(ExecuteEditQuantity);
        }

        public Intersoft.Fensalix.Input.DelegateCommand EditQuantityCommand { get; set; }

        private bool _isReservationVisible;
        private bool _isReservation;
        private bool _selectMenu;
        private bool _useExistingCustomer;

        #region Variables
        /// <summary>
        /// This setter does not raise SelectMenuVisible even though that property depends on it;
        /// Navigated raises it after setting this flag.
        /// </summary>
        public bool IsReservationVisible
        {
            get
            {
                return _isReservationVisible;
            }
            set
            {
                if (_isReservationVisible != value)
                {
                    _isReservationVisible = value;
                    OnPropertyChanged("IsReservationVisible");
                }
            }
        }

        public bool IsReservation
        {
            get
            {
                return _isReservation;
            }
            set
            {
                if (_isReservation != value)
                {
                    _isReservation = value;
                    OnPropertyChanged("IsReservation");
                    // SelectMenuVisible is computed from IsReservation, so its change is announced
                    // here too.
                    OnPropertyChanged("SelectMenuVisible");
                }
            }
        }

        public bool SelectMenu
        {
            get
            {
                return _selectMenu;
            }
            set
            {
                if (_selectMenu != value)
                {
                    _selectMenu = value;
                    OnPropertyChanged("SelectMenu");
                }
            }
        }

        /// <summary>
        /// True only when the reservation section is shown and the form is a reservation; it has no
        /// setter, so IsReservation and Navigated announce its changes.
        /// </summary>
        public bool SelectMenuVisible
        {
            get
            {
                return IsReservationVisible && IsReservation;
            }
        }

        public bool UseExistingCustomer
        {
            get
            {
                return _useExistingCustomer;
            }
            set
            {
                if (_useExistingCustomer != value)
                {
                    _useExistingCustomer = value;
                    // Runs after the field is updated, so switching to false blanks Name, Email
                    // and Phone, while switching to true keeps them; Item.Customer is left as it
                    // is either way.
                    ClearCustomerData();
                    OnPropertyChanged("UseExistingCustomer");
                    OnPropertyChanged("NotUseExistingCustomer");
                }
            }
        }

        /// <summary>
        /// Inverse of UseExistingCustomer for bindings; its change is announced by that setter.
        /// </summary>
        public bool NotUseExistingCustomer
        {
            get
            {
                return !UseExistingCustomer;
            }
        }

        public string CustomerName
        {
            get
            {
                // Falls back to the localized "NoCustomer" text when no customer is attached.
                if (Item.Customer != null)
                {
                    return Item.Customer.FullName;
                }
                return Resources.GetString("NoCustomer");
            }
        }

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

        public string PaxText
        {
            get
            {
                // Shows the pax count, plus the table's capacity when a table is set: Pax 3 at a
                // table with PaxNumber 4 gives "3/4", and with no table just "3".
                string paxText = "";
                if (Item != null)
                {
                    paxText = Item.Pax.ToString();
                }
                if (Item.Table != null)
                {
                    paxText += "/" + Item.Table.TablePropertiesModel.PaxNumber.ToString();
                }
                return paxText;
            }
        }

        /// <summary>
        /// Resolved from the container on each read, not cached.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }
        #endregion

        #region Public Properties
        public Intersoft.Fensalix.Input.DelegateCommand AddTableCommand { get; set; }
        public Intersoft.Fensalix.Input.DelegateCommand AddCustomerCommand { get; set; }
        #endregion

        public override Type FormMetadataType
        {
            get
            {
                return typeof(Models.ReservationFormMetadata);
            }
        }

        /// <summary>
        /// Uses the registered repository when the container can resolve one, otherwise builds a
        /// CustomerRepository with a null argument; the lookup repeats on every access.
        /// </summary>
        private ICustomerRepository CustomerRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<ICustomerRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<ICustomerRepository>();
                }
                return new CustomerRepository(null);
            }
        }

        /// <summary>
        /// Same fallback pattern as CustomerRepository, applied to tables.
        /// </summary>
        private ITableRepository TableRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<ITableRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<ITableRepository>();
                }
                return new TableRepository(null);
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public void ExecuteEditQuantity(object parameter)
        {
            // Seeds the dialog with the current Pax and sets int.MaxValue as the limit, so no
            // practical upper bound applies.
            QuantityModel editQuantityModel = new QuantityModel();
            editQuantityModel.Quantity = Item.Pax;
            editQuantityModel.MaxQuantity = int.MaxValue;

            DialogPresenter.Show<EditQuantityViewModel>(new Intersoft.Fensalix.NavigationParameter(editQuantityModel), new Intersoft.Fensalix.DialogOptions("Edit Pax"), dialogResult =>
            {
                if (dialogResult.Button == Intersoft.Fensalix.DialogButton.OK)
                {
                    EditQuantityViewModel editQuantityViewModel = (EditQuantityViewModel)dialogResult.ViewModel;

                    // Only OK applies the edit; the new value is read from the dialog's
                    // Item.Amount, and PaxText is refreshed because it is computed from Pax.
                    if (editQuantityViewModel.Item != null)
                    {
                        Item.Pax = editQuantityViewModel.Item.Amount;
                        OnPropertyChanged("PaxText");
                    }
                }
            });

        }

        /// <summary>
        /// Declared async void so it can await the repository lookups; the base call runs first,
        /// and the trailing notifications fire only after both awaits finish.
        /// </summary>
        public async override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // ReservationData means an existing reservation is being opened; any other data counts
            // as a new entry, which only shows the reservation section.
            if (parameter.Data != null && parameter.Data is ReservationData)
            {
                ReservationData reservationData = parameter.Data as ReservationData;
                Customer customer = await CustomerRepository.GetSingleAsync(reservationData.CustomerId);
                // When no customer is found, UseExistingCustomer is left unchanged. When one is
                // found, setting the flag to true does not clear the fields, and the name, email
                // and phone below come from reservationData rather than from the customer record.
                if (customer != null)
                {
                    Item.Customer = customer;
                    UseExistingCustomer = true;
                }
                IsReservation = reservationData.IsReservation;
                Item.Name = reservationData.Name;
                Item.Email = reservationData.Email;
                Item.Phone = reservationData.Phone;
                Item.ReservationDate = reservationData.ReservationDate;

                // The lookup result is stored as it is; when it is null, TableName and PaxText
                // fall back to their no-table output.
                Item.Table = await TableRepository.GetSingleAsync(reservationData.TableId);

                Item.Pax = reservationData.Pax;
                Item.Note = reservationData.Note;
                

                // Only the four preset values map to a duration; any other number keeps the
                // Duration already on Item, which is the two-hour preset from the constructor.
                if (reservationData.Duration == 60)
                {
                    Item.Duration = ReservationDuration.OneHour;
                }
                else if (reservationData.Duration == 120)
                {
                    Item.Duration = ReservationDuration.TwoHour;
                }
                else if (reservationData.Duration == 240)
                {
                    Item.Duration = ReservationDuration.FourHour;
                }
                else if (reservationData.Duration == 1440)
                {
                    Item.Duration = ReservationDuration.FullDay;
                }
            }
            else
            {
                IsReservationVisible = true;
            }

            // These computed properties read Item and do not notify when Item's fields change, so
            // they are refreshed here once for both branches.
            OnPropertyChanged("SelectMenuVisible");
            OnPropertyChanged("TableName");
            OnPropertyChanged("CustomerName");
            OnPropertyChanged("PaxText");
        }

        protected void ExecuteAddTable(object parameter)
        {
            DialogPresenter.Show<TableListViewModel>(new Intersoft.Fensalix.NavigationParameter(false), new Intersoft.Fensalix.DialogOptions(), dialogResult =>
            {
                // Cancel is handled like OK, so a table picked before the dialog is dismissed is
                // still applied; so is Confirm, which the list reports when it closes itself on a pick.
                if (dialogResult.Button == Intersoft.Fensalix.DialogButton.OK || dialogResult.Button == Intersoft.Fensalix.DialogButton.Cancel || dialogResult.Button == Intersoft.Fensalix.DialogButton.Confirm)
                {
                    TableListViewModel tableListViewModel = (TableListViewModel)dialogResult.ViewModel;
                    // Applies the pick only when the list has a selection, so dismissing without
                    // choosing keeps the current table; PaxText is refreshed too because it shows
                    // the table's capacity.
                    if (tableListViewModel != null && tableListViewModel.SelectedItem != null)
                    {
                        Item.Table = tableListViewModel.SelectedItem;
                        AddLog("Add table " + Item.Table.Name);
                        OnPropertyChanged("TableName");
                        OnPropertyChanged("PaxText");
                    }
                }
            });
        }

        protected void ExecuteAddCustomer(object parameter)
        {
            DialogPresenter.Show<CustomerListViewModel>(new Intersoft.Fensalix.DialogOptions(), dialogResult =>
            {
                if (dialogResult.Button == Intersoft.Fensalix.DialogButton.OK || dialogResult.Button == Intersoft.Fensalix.DialogButton.Cancel || dialogResult.Button == Intersoft.Fensalix.DialogButton.Confirm)
                {
                    CustomerListViewModel customerListViewModel = (CustomerListViewModel)dialogResult.ViewModel;
                    // A newly created customer takes precedence over a selection and marks the
                    // current order, when there is one, as having a new customer.
                    if (customerListViewModel.NewCustomer != null)
                    {
                        if (OrderViewModel.Order != null)
                        {
                            OrderViewModel.Order.IsNewCustomer = true;
                        }
                        Item.Customer = customerListViewModel.NewCustomer;
                    }
                    else if (customerListViewModel.SelectedItem != null || dialogResult.Button == Intersoft.Fensalix.DialogButton.OK)
                    {
                        // With OK and no selection this sets Item.Customer to null, and the copy
                        // step below is then skipped; Cancel or Confirm without a selection leaves
                        // the customer as it was.
                        Item.Customer = customerListViewModel.SelectedItem;
                    }

                    // Copies the customer's name, email and phone into the form, overwriting
                    // anything typed there.
                    if (Item.Customer != null)
                    {
                        Item.Name = Item.Customer.FullName;
                        Item.Email = Item.Customer.Email;
                        Item.Phone = Item.Customer.Phone;
                        AddLog("Add customer " + Item.Customer.FullName);
                        OnPropertyChanged("CustomerName");
                    }
                }
            });
        }

        /// <summary>
        /// Logs only when OrderViewModel.Order is set, since its OrderId is recorded.
        /// </summary>
        public void AddLog(string transactionType)
        {
            if (OrderViewModel.Order == null)
            {
                return;
            }
            // Records the entry under fixed category strings together with the current order's id.
            AppViewModel.AddActivityLog(transactionType, "Table Layout", "Order", OrderViewModel.Order.OrderId);
        }

        private void ClearCustomerData()
        {
            // Blanks only the typed contact fields, and only when no existing customer is in use;
            // CustomerName is raised so the display refreshes.
            if (!UseExistingCustomer)
            {
                Item.Name = "";
                Item.Email = "";
                Item.Phone = "";
                OnPropertyChanged("CustomerName");
            }
        }
    }
}
