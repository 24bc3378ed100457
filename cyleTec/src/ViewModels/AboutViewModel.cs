/*
 * Backs the About screen: when navigated to, it loads the store with its outlets and registers,
 * the store owner, the current register and that register's peripherals, then picks an outlet and
 * reads the assembly version. Every repository and shared object is resolved from the container on
 * each access, and the repository properties fall back to a new instance when none is registered.
 * The order of loading matters, because LoadOwner filters on Store.OwnerId and the outlet choice
 * reads Store.Outlets, so both run only after LoadStore has found a store. The contact command
 * relies on the User that LoadOwner fills in; with no owner loaded, choosing a contact action does
 * nothing.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class AboutViewModel : EditorViewModelBase<About>
    {
        public AboutViewModel()
        {
            // Item gets an empty About, while the values shown here are loaded into the separate
            // properties during Navigated.
            Item = new About();

            // Each command calls the handler method below with the command parameter, which these
            // handlers do not use.
            this.ContactCommand = new DelegateCommand(ExecuteContact);
            this.OpenFensalixWebsiteCommand = new DelegateCommand(ExecuteOpenFensalixWebsiteCommand);
            this.DiagnosticCommand = new DelegateCommand(this.ExecuteDiagnostic);

            // The title is looked up by resource key, so it follows the app's localized strings.
            this.Title = this.Resources.GetString("About");
        }

        public DelegateCommand DiagnosticCommand { get; set; }

        public DelegateCommand OpenFensalixWebsiteCommand { get; set; }

        public String PoweredByText
        {
            get
            {
                // Fixed text, not taken from resources, unlike the title and the contact labels.
                return "Powered by Fensalix®";
            }
        }

        public String GooglePlayVersion
        {
            get
            {
                // Read through from the container's AppViewModel on each get; no change notice is
                // raised, so a binding shows the value as it was when it was read.
                return AppViewModel.GooglePlayVersion;
            }
        }

        private string _version;
        /// <summary>
        /// Set once, at the end of Navigated, from the assembly version; like the other setters
        /// here, it notifies only when the value actually changes.
        /// </summary>
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                if (_version != value)
                {
                    _version = value;
                    OnPropertyChanged("Version");
                }
            }
        }

        private bool _address2Visible;

        /// <summary>
        /// LoadStore sets this to true only when the store has a non-empty second address line;
        /// nothing here sets it back to false.
        /// </summary>
        public bool Address2Visible
        {
            get
            {
                return _address2Visible;
            }
            set
            {
                if (_address2Visible != value)
                {
                    _address2Visible = value;
                    OnPropertyChanged("Address2Visible");
                }
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                // Resolved again on every access rather than cached; IsPosApp, the Load methods
                // and Navigated all read settings through it.
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        private List<Peripheral> _connectedPeripherals;

        /// <summary>
        /// The getter creates an empty list on first read so bindings never get null before
        /// LoadPeripherals runs; only assigning a new list raises a change notice, adding items to
        /// it does not.
        /// </summary>
        public List<Peripheral> ConnectedPeripherals
        {
            get
            {
                if (_connectedPeripherals == null)
                {
                    _connectedPeripherals = new List<Peripheral>();
                }
                return _connectedPeripherals;
            }
            set
            {
                if (_connectedPeripherals != value)
                {
                    _connectedPeripherals = value;
                    OnPropertyChanged("ConnectedPeripherals");
                }
            }
        }

        public DelegateCommand ContactCommand { get; set; }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(AboutFormMetadata);
            }
        }

        public bool IsPosApp
        {
            get
            {
                // Any AppKind other than exactly "admin", including null, counts as the
                // point-of-sale app.
                return (CommerceAppSettings.AppKind != "admin");
            }
        }

        public bool IsAndroid
        {
            get
            {
                // Asks the application service for the platform context on every read.
                var context = this.GetService<IApplicationService>().GetContext();
                return context.Platform.OperatingSystem == OSKind.Android;
            }
        }

        public bool PosIpVisible
        {
            get
            {
                // Visible exactly when a point-of-sale device is set, the same case in which
                // PosIpAddress returns that device's address instead of an empty string.
                if (AppViewModel.PointOfSaleDevice != null)
                {
                    return true;
                }
                return false;
            }
        }

        public string PosIpAddress
        {
            get
            {
                if (AppViewModel.PointOfSaleDevice != null)
                {
                    return AppViewModel.PointOfSaleDevice.IpAddress;
                }
                return "";
            }
        }

        private Outlet _outlet;

        public Outlet Outlet
        {
            get
            {
                return _outlet;
            }
            set
            {
                if (_outlet != value)
                {
                    _outlet = value;
                    OnPropertyChanged("Outlet");
                }
            }
        }

        /// <summary>
        /// Uses the registered repository when the container has one, otherwise builds a new one
        /// with a null argument; RegisterRepository, StoreRepository and UserRepository follow the
        /// same pattern, and each access resolves or builds afresh.
        /// </summary>
        IPeripheralRepository PeripheralRepository
        {
            get
            {
                if (Container.Current.CanResolve<IPeripheralRepository>())
                {
                    return Container.Current.Resolve<IPeripheralRepository>();
                }

                return new PeripheralRepository(null);
            }
        }

        private Register _register;

        public Register Register
        {
            get
            {
                return _register;
            }
            set
            {
                if (_register != value)
                {
                    _register = value;
                    OnPropertyChanged("Register");
                }
            }
        }

        IRegisterRepository RegisterRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterRepository>())
                {
                    return Container.Current.Resolve<IRegisterRepository>();
                }

                return new RegisterRepository(null);
            }
        }

        private Store _store;

        public Store Store
        {
            get
            {
                return _store;
            }
            set
            {
                if (_store != value)
                {
                    _store = value;
                    OnPropertyChanged("Store");
                }
            }
        }

        IStoreRepository StoreRepository
        {
            get
            {
                if (Container.Current.CanResolve<IStoreRepository>())
                {
                    return Container.Current.Resolve<IStoreRepository>();
                }

                return new StoreRepository(null);
            }
        }

        private int _totalOutlet;

        public int TotalOutlet
        {
            get
            {
                return _totalOutlet;
            }
            set
            {
                if (_totalOutlet != value)
                {
                    _totalOutlet = value;
                    OnPropertyChanged("TotalOutlet");
                }
            }
        }

        private int _totalRegister;

        public int TotalRegister
        {
            get
            {
                return _totalRegister;
            }
            set
            {
                if (_totalRegister != value)
                {
                    _totalRegister = value;
                    OnPropertyChanged("TotalRegister");
                }
            }
        }

        private User _user;

        public User User
        {
            get
            {
                return _user;
            }
            set
            {
                if (_user != value)
                {
                    _user = value;
                    OnPropertyChanged("User");
                }
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        IUserRepository UserRepository
        {
            get
            {
                if (Container.Current.CanResolve<IUserRepository>())
                {
                    return Container.Current.Resolve<IUserRepository>();
                }

                return new UserRepository(null);
            }
        }

        public void ExecuteOpenFensalixWebsiteCommand(object parameter)
        {
            // Opens a fixed web page in the device browser through the mobile service.
            MobileService.Browser.Navigate("http://intersoftsolutions.com/fensalix");
        }

        public void ExecuteDiagnostic(object parameter)
        {
            // The diagnostic screen is shown modally, with EnsureNavigationContext set.
            NavigationParameter navigationParameter = new NavigationParameter();
            navigationParameter.NavigationMode = NavigationMode.Modal;
            navigationParameter.EnsureNavigationContext = true;

            NavigationService.Navigate<DiagnosticViewModel>(navigationParameter);
        }

        public async void ExecuteContact(object parameter)
        {
            // The labels are localized, and Cancel is kept last because its index, actions.Length
            // - 1 (3 here), is passed to the presenter.
            string[] actions = new string[] { this.Resources.GetString("Email"), 
                this.Resources.GetString("Message"), this.Resources.GetString("Call"), this.Resources.GetString("Cancel") };

            int result = await ActionPresenter.ShowAsync(this.Resources.GetString("SelectAction"), actions, -1, actions.Length - 1);

            // The returned index picks the chosen label back out of the same array.
            string action = actions[result];

            // When no owner was loaded, every choice ends here, after the sheet has already been
            // shown.
            if (User == null)
            {
                return;
            }

            // Matching compares against the same resource lookups used to build the array; Cancel
            // matches no branch and falls through.
            if (action == this.Resources.GetString("Email"))
            {
                // The mail opens addressed to the owner, with an empty subject and body.
                this.MobileService.Mail.ComposeMail(User.Email, "", "");
            }
            else if (action == this.Resources.GetString("Message"))
            {
                this.MobileService.Messaging.SendMessage(User.Phone);
            }
            else if (action == this.Resources.GetString("Call"))
            {
                this.MobileService.Telephony.Call(User.Phone);
            }
        }

        async Task<bool> LoadOwner()
        {
            SelectParameter parameter = new SelectParameter();
            // Store.OwnerId is read without a null check, so this runs only after LoadStore has
            // found a store, which Navigated checks before calling.
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("UserId", FilterOperator.IsEqualTo, Store.OwnerId));

            ISelectResult<User> result = await UserRepository.GetAllAsync(parameter);

            // Takes the first matching user, or null when there is none, and null leaves the
            // contact actions doing nothing.
            User = result.Items.FirstOrDefault();

            return true;
        }

        async Task<bool> LoadPeripherals()
        {
            // A null register id or the empty-Guid string skips the query, leaving
            // ConnectedPeripherals as it was, which is the lazily created empty list on first
            // load.
            if (CommerceAppSettings.RegisterId != null)
            {
                if (CommerceAppSettings.RegisterId != Guid.Empty.ToString())
                {
                    QueryDescriptor queryDescriptor = new QueryDescriptor();
                    queryDescriptor.FilterDescriptors.Add(new FilterDescriptor("RegisterId", FilterOperator.IsEqualTo, Guid.Parse(CommerceAppSettings.RegisterId)));

                    SelectParameter parameter = new SelectParameter();
                    parameter.QueryDescriptor = queryDescriptor;

                    ISelectResult<Peripheral> result = await PeripheralRepository.GetAllAsync(parameter);

                    // Copies the results into a new list and assigns it, so the setter raises a
                    // change notice.
                    ConnectedPeripherals = result.Items.ToList();
                }
            }


            return true;
        }

        async Task<bool> LoadRegister()
        {
            // A null register in settings leaves the current Register unchanged.
            if (CommerceAppSettings.Register != null)
            {
                Register = CommerceAppSettings.Register;
            }

            return true;
        }

        async Task<bool> LoadStore()
        {
            // The store id is kept as a string account property and is parsed into a Guid for the
            // filter below.
            var storeId = CommerceAppSettings.Account.GetProperty("StoreId");

            SelectParameter parameter = new SelectParameter();
            // Both the outlets and the outlets' registers are included so the counting below can
            // walk Store.Outlets and each outlet's Registers without further queries.
            parameter.QueryDescriptor.Includes.Add("Outlets");
            parameter.QueryDescriptor.Includes.Add("Outlets.Registers");
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("StoreId", FilterOperator.IsEqualTo, Guid.Parse(storeId)));

            ISelectResult<Store> result = await StoreRepository.GetAllAsync(parameter);

            Store = result.Items.FirstOrDefault();

            if (Store == null)
            {
                // With no store found, the plan default, Address2Visible and both totals are left
                // unchanged.
                return true;
            }

            if (String.IsNullOrEmpty(Store.StorePlan))
            {
                // A missing plan defaults to "trial" on the loaded object in memory only; nothing
                // here saves it.
                Store.StorePlan = "trial";
            }

            if (!String.IsNullOrEmpty(Store.Address2))
            {
                Address2Visible = true;
            }

            // Example: two outlets with 2 and 3 registers give TotalOutlet 2 and TotalRegister 5.
            if (Store.Outlets != null)
            {
                Int32 totalRegister = 0;

                TotalOutlet = Store.Outlets.Count;

                foreach (Outlet outlet in Store.Outlets)
                {
                    totalRegister = totalRegister + outlet.Registers.Count;
                }

                TotalRegister = totalRegister;
            }

            return true;
        }

        /// <summary>
        /// Runs base handling first, then awaits each load in turn, since later steps read what
        /// earlier ones set.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await LoadStore();
            if (Store != null)
            {
                await LoadOwner();
            }

            await LoadRegister();
            await LoadPeripherals();

            if (Store != null && Store.Outlets != null)
            {
                // With an OutletId set, the outlet with that id is chosen, or null if none
                // matches; with no OutletId, the first outlet is used.
                if (!String.IsNullOrEmpty(CommerceAppSettings.OutletId))
                {
                    Outlet = Store.Outlets.Where(o => o.OutletId == Guid.Parse(CommerceAppSettings.OutletId)).FirstOrDefault();
                }
                else
                {
                    Outlet = Store.Outlets.FirstOrDefault();
                }
            }

            // The version comes from the assembly containing this class and is formatted by
            // Version.ToString, giving four numeric parts such as 1.2.0.0.
            Version = typeof(AboutViewModel).GetTypeInfo().Assembly.GetName().Version.ToString();
        }
    }
}
