/*
 * Base view model for the screens that search for one kind of hardware and let the user pick a
 * device. Navigating to a screen records the ChooseHardwareViewModel that opened it. LoadDataCore
 * then awaits the subclass's LoadDataAsync, stores the result as Items and calls OnDataLoaded,
 * which clears IsLoading. Subclasses add found devices through AddPeripheral, which drops any
 * device whose address matches an already saved non-USB peripheral. Selecting an item hands it
 * back to the list screen behind the chooser, while the add-custom command builds a form model and
 * opens the editor type the subclass names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.Identity;
using Intersoft.CrossConnect.Commerce.Configuration;
using Intersoft.CrossConnect.Commerce.Resources;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;
using cyleTec.ViewModels;

namespace cyleTec.Core.ViewModels
{
    public abstract class FindHardwareViewModel : ListViewModelBase<Peripheral>
    {
        public FindHardwareViewModel()
        {
            AddCustomHardwareCommand = new DelegateCommand(ExecuteAddCustomHardware);
        }

        /// <summary>
        /// The view model is resolved from the container on every read and is not cached.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                var container = Intersoft.AppFramework.Container.Current;
                return container.Resolve<AppViewModel>();
            }
        }

        public IAccountService AccountService
        {
            get
            {
                return GetService<IAccountService>();
            }
        }

        public ICommand AddCustomHardwareCommand
        {
            get;
            set;
        }

        public virtual string AddDeviceText
        {
            get
            {
                return Resources.GetString("AddNewDevice");
            }
        }

        /// <summary>
        /// Subclasses override this with their editor view model type, which NavigateToEditor
        /// opens; the base value is null.
        /// </summary>
        protected virtual Type EditorType
        {
            get;
        }


        bool _isLoading;
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                // The change notification is raised only on a real change, so setting the same
                // value again does not refresh bindings.
                if (_isLoading != value)
                {
                    _isLoading = value;
                    OnPropertyChanged("IsLoading");
                }
            }
        }

        /// <summary>
        /// The chooser that navigated here, set in Navigated; ExecuteSelect follows this chooser's
        /// own sender to reach the hardware list.
        /// </summary>
        internal ChooseHardwareViewModel SenderViewModel
        {
            get;
            set;
        }

        /// <summary>
        /// The new peripheral is skipped when its Address equals that of a peripheral already saved
        /// in the app, unless the saved one is USB. For example, a saved Ethernet printer at
        /// address A blocks a rediscovered device at A, while a saved USB device at A does not.
        /// </summary>
        protected virtual void AddPeripheral(Peripheral peripheral)
        {
            if (AppViewModel.Peripherals != null)
            {
                var peripherals = AppViewModel.Peripherals.Values.OfType<Peripheral>().ToList();

                if (peripherals != null && peripherals.Count > 0)
                {
                    foreach (var p in peripherals)
                    {
                        if (p.Address == peripheral.Address && p.InterfaceType != "usb")
                        {
                            return;
                        }
                    }
                }


            }

            // Items is added to only when it is a non-generic IList, and any exception from the
            // add is swallowed with no error shown.
            try
            {
                if (Items as System.Collections.IList != null)
                {
                    (Items as System.Collections.IList).Add(peripheral);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a peripheral with a fresh id, the current register id, and the signed-in
        /// account's username and local time as both the creation and modification stamps. The
        /// caller fills in the name, address and properties.
        /// </summary>
        protected internal virtual Peripheral CreatePeripheral(string peripheralType, string interfaceType)
        {
            var account = AccountService.GetAccount();

            var peripheral =
                new Peripheral
                {
                    PeripheralId = Guid.NewGuid(),

                    Type = peripheralType,

                    InterfaceType = interfaceType,

                    RegisterId = GetRegisterId(),

                    CreatedBy = account.Username,
                    CreatedDate = DateTime.Now,
                    ModifiedBy = account.Username,
                    ModifiedDate = DateTime.Now
                };

            return peripheral;
        }

        /// <summary>
        /// The base version returns null. The Find* screens read members of the result right away,
        /// so the subclass in use must supply an override.
        /// </summary>
        protected internal virtual Peripheral CreatePeripheral(PeripheralDevice device, string peripheralType)
        {
            return null;
        }

        protected internal virtual Peripheral CreatePeripheral(AddNewHardwareFormModel newHardwareModel, string peripheralType)
        {
            return null;
        }

        /// <summary>
        /// Does nothing when the subclass supplies no form model, which is the base behavior.
        /// </summary>
        protected virtual void ExecuteAddCustomHardware(object parameter)
        {
            var model = InitializeAddCustomHardware();

            if (model != null)
            {
                NavigateToEditor(model);
            }
        }

        /// <summary>
        /// After the base selection runs, the chosen peripheral is passed to the
        /// HardwareListViewModel behind the chooser, and the chooser is closed first. If either
        /// sender link is missing or of another type, only the base behavior runs.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var peripheral = parameter as Peripheral;

            if (peripheral != null)
            {
                var viewModel = SenderViewModel as ChooseHardwareViewModel;

                if (viewModel != null)
                {
                    var sender = viewModel.SenderViewModel as HardwareListViewModel;

                    if (sender != null)
                    {
                        viewModel.NavigationService.Close();
                        sender.AddPeripheral(peripheral);
                    }
                }
            }
        }

        /// <summary>
        /// Returns Guid.Empty when the settings cannot be resolved or their RegisterId is not a
        /// valid GUID, because TryParse leaves the empty value on failure.
        /// </summary>
        protected Guid GetRegisterId()
        {
            var registerId = Guid.Empty;

            var appSettings = Container.Current.Resolve<CommerceAppSettings>();

            if (appSettings != null)
            {
                Guid.TryParse(appSettings.RegisterId, out registerId);
            }

            return registerId;
        }

        protected virtual AddNewHardwareFormModel InitializeAddCustomHardware()
        {
            return null;
        }

        protected virtual async Task<IEnumerable<Peripheral>> LoadDataAsync()
        {
            return null;
        }

        /// <summary>
        /// This method is async void, so Navigated does not wait for it and does not observe its
        /// exceptions. A result that is not an ICollection&lt;Peripheral&gt; throws on the cast,
        /// while a null result passes through and leaves Items null.
        /// </summary>
        private async void LoadDataCore()
        {
            IsLoading = true;

            var result = await LoadDataAsync();

            Items = (ICollection<Peripheral>)result;

            OnDataLoaded(result);
        }

        protected virtual void NavigateToEditor(AddNewHardwareFormModel data)
        {
            // Opens EditorType in New mode, with the form model as the navigation data.
            var navTarget = new Intersoft.Fensalix.NavigationTarget(EditorType);
            
            navTarget.Parameter.Data = data;
            navTarget.Parameter.NavigationMode = Intersoft.Fensalix.NavigationMode.New;

            NavigationService.Navigate(navTarget);
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // The sender is kept only when it is a ChooseHardwareViewModel; otherwise it is null,
            // and later selections do not reach a hardware list.
            SenderViewModel = parameter.Sender as ChooseHardwareViewModel;

            // Loading begins on every navigation to this screen and is not awaited.
            LoadDataCore();
        }

        /// <summary>
        /// Clears IsLoading. FindPrinterViewModel calls this first, then adds paired Bluetooth and
        /// USB devices.
        /// </summary>
        protected virtual void OnDataLoaded(IEnumerable<Peripheral> items)
        {
            IsLoading = false;
        }
    }
}
