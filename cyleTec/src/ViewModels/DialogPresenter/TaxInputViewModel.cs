/*
 * Drives a dialog for choosing a tax: one of the in-store, non-deleted taxes from the tax
 * repository, or a "Custom" entry added to the end of the list and entered as a percentage. The
 * SelectedTaxes and SelectedMode setters set four visibility flags the view binds to. Navigated
 * restores the earlier choice from the TaxListModel it is passed and only then loads the list,
 * carrying SelectedTaxes into the new Item. ExecuteOk asks for elevation for any mode other than
 * Predefined and dismisses the dialog with IsDone set; ExecuteClose dismisses without setting it.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.Forms;
using cyleTec.Models.FormsModel;
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

namespace cyleTec.ViewModels.DialogPresenter
{
    public class TaxInputViewModel : EditorViewModelBase<TaxListModel>
    {
        #region Private Fields

        private bool _customAmountVisible;
        private bool _customPercentageVisible;
        private string _customTaxName;
        private double _customTaxPercentage;
        private bool _customTaxVisible;
        private decimal _maxValue;
        private bool _predefinedVisible;
        private InputMode _selectedMode;

        /// <summary>
        /// Backing field of SelectedTaxes.
        /// </summary>
        private Tax _selectedTaxes;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets whether the input is final
        /// </summary>
        public bool IsDone { get; set; }

        /// <summary>
        /// Gets or sets the OK command
        /// </summary>
        public DelegateCommand OkCommand { get; set; }

        /// <summary>
        /// Gets or sets the Input Close command
        /// </summary>
        public DelegateCommand CloseCommand { get; set; }

        public bool CustomAmountVisible
        {
            get
            {
                return _customAmountVisible;
            }
            set
            {
                if (_customAmountVisible != value)
                {
                    _customAmountVisible = value;
                    OnPropertyChanged("CustomAmountVisible");
                }
            }
        }

        public bool CustomPercentageVisible
        {
            get
            {
                return _customPercentageVisible;
            }
            set
            {
                if (_customPercentageVisible != value)
                {
                    _customPercentageVisible = value;
                    OnPropertyChanged("CustomPercentageVisible");
                }
            }
        }

        public string CustomTaxName
        {
            get
            {
                return _customTaxName;
            }
            set
            {
                if (_customTaxName != value)
                {
                    _customTaxName = value;
                    OnPropertyChanged("CustomTaxName");
                }
            }
        }

        public double CustomTaxPercentage
        {
            get
            {
                return _customTaxPercentage;
            }
            set
            {
                if (_customTaxPercentage != value)
                {
                    _customTaxPercentage = value;
                    OnPropertyChanged("CustomTaxPercentage");
                }
            }
        }

        public bool CustomTaxVisible
        {
            get
            {
                return _customTaxVisible;
            }
            set
            {
                if (_customTaxVisible != value)
                {
                    _customTaxVisible = value;
                    OnPropertyChanged("CustomTaxVisible");
                }
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(TaxFormMetadata);
            }
        }

        public decimal MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                if (_maxValue != value)
                {
                    _maxValue = value;
                    OnPropertyChanged("MaxValue");
                }
            }
        }

        public bool PredefinedVisible
        {
            get
            {
                return _predefinedVisible;
            }
            set
            {
                if (_predefinedVisible != value)
                {
                    _predefinedVisible = value;
                    OnPropertyChanged("PredefinedVisible");
                }
            }
        }

        /// <summary>
        /// Copied from the incoming TaxListModel in Navigated.
        /// </summary>
        private Guid ProductId { get; set; }

        /// <summary>
        /// Resolved from the container when registered; otherwise a new ProductTaxRepository is
        /// built with null on each read.
        /// </summary>
        private IProductTaxRepository ProductTaxRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<IProductTaxRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<IProductTaxRepository>();
                }
                return new ProductTaxRepository(null);
            }
        }

        /// <summary>
        /// Both custom modes show the custom section and hide the predefined list, each with its
        /// own input. Predefined hides both inputs and shows the list but leaves CustomTaxVisible
        /// alone; the SelectedTaxes setter clears it. The flags are set before SelectedMode is
        /// announced.
        /// </summary>
        public InputMode SelectedMode
        {
            get
            {
                return _selectedMode;
            }
            set
            {
                if (_selectedMode != value)
                {
                    _selectedMode = value;

                    if (value == InputMode.CustomPercentage)
                    {
                        CustomTaxVisible = true;
                        CustomPercentageVisible = true;
                        CustomAmountVisible = false;
                        PredefinedVisible = false;
                    }
                    else if (value == InputMode.CustomAmount)
                    {
                        CustomTaxVisible = true;
                        CustomPercentageVisible = false;
                        CustomAmountVisible = true;
                        PredefinedVisible = false;
                    }
                    else if (value == InputMode.Predefined)
                    {
                        CustomPercentageVisible = false;
                        CustomAmountVisible = false;
                        PredefinedVisible = true;
                    }
                    OnPropertyChanged("SelectedMode");
                }
            }
        }

        public Tax SelectedTaxes
        {
            get
            {
                return _selectedTaxes;
            }
            set
            {
                if (_selectedTaxes != value)
                {
                    _selectedTaxes = value;
                    OnPropertyChanged("SelectedTaxes");

                    if (value != null)
                    {
                        // The custom entry is recognised by reference to _customTax. Unlike the
                        // discount dialog, picking it also switches the mode to CustomPercentage,
                        // so the percentage input appears at once.
                        if (value == _customTax)
                        {
                            CustomTaxVisible = true;
                            SelectedMode = InputMode.CustomPercentage;
                        }
                        else
                        {
                            // Any other tax hides the custom section and forces Predefined. Null
                            // takes the same path in the else branch below.
                            CustomTaxVisible = false;
                            SelectedMode = InputMode.Predefined;
                        }
                    }
                    else 
                    {
                        CustomTaxVisible = false;
                        SelectedMode = InputMode.Predefined;
                    }
                }
            }
        }

        /// <summary>
        /// Stored from parameter.Sender in Navigated.
        /// </summary>
        private IViewModel Sender { get; set; }

        /// <summary>
        /// Resolved from the container when registered; otherwise a new TaxRepository is built with
        /// null on each read.
        /// </summary>
        private ITaxRepository TaxRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<ITaxRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<ITaxRepository>();
                }
                return new TaxRepository(null);
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// One "Custom" Tax per view model. InitializeTax adds it to the list, and SelectedTaxes
        /// compares against it by reference.
        /// </summary>
        private Tax _customTax = new Tax() { Name = "Custom" };

        #endregion

        #region Constructor
        public TaxInputViewModel()
            : base()
        {
            //Set the default value for the OkCommand
            OkCommand = new DelegateCommand(ExecuteOk);

            //Set the default vlaue of the CloseCommand
            CloseCommand = new DelegateCommand(ExecuteClose);
        }

        #endregion

        #region Commands Methods

        /// <summary>
        /// Runs as async void and, unlike the discount dialog, performs no availability check
        /// before dismissing.
        /// </summary>
        private async void ExecuteOk(object parameter)
        {
            if (OrderViewModel != null)
            {
                bool hasAccess = false;

                // Only Predefined skips elevation. Selecting the Custom entry switches the mode to
                // CustomPercentage, so that choice always triggers the elevation prompt.
                if (SelectedMode == InputMode.Predefined)
                {
                    hasAccess = true;
                }

                if (!hasAccess)
                {
                    AppViewModel.HostViewModel = this;
                    hasAccess = await AppViewModel.OpenElevation("Custom Tax", false);
                }

                // Without access, a toast is shown and the dialog stays open with IsDone still
                // false.
                if (!hasAccess)
                {
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                    return;
                }

                // IsDone is set before the dialog is dismissed.
                IsDone = true;

                OrderViewModel.DialogPresenter.Dismiss();
            }
            
        }

        /// <summary>
        /// Dismisses without setting IsDone, so IsDone stays false on this path.
        /// </summary>
        private void ExecuteClose(object parameter)
        {
            if (OrderViewModel != null)
            {
                OrderViewModel.DialogPresenter.Dismiss();
            }
        }

        /// <summary>
        /// After the base save, the custom percentage is reset to 0 for the amount and predefined
        /// modes, so only CustomPercentage keeps a percentage.
        /// </summary>
        protected override void ExecuteSave(object parameter)
        {
            base.ExecuteSave(parameter);

            if (SelectedMode == InputMode.CustomAmount)
            {
                CustomTaxPercentage = 0;
            }
            else if (SelectedMode == InputMode.Predefined)
            {
                CustomTaxPercentage = 0;
            }
        }

        #endregion

        /// <summary>
        /// Queries taxes whose Type equals "in_store" and whose IsDeleted is false, copies them one
        /// by one, and appends the custom entry last. It replaces Item and carries over the current
        /// SelectedTaxes, so callers must set the selection before calling. Returns true.
        /// </summary>
        public async Task<bool> InitializeTax()
        {
            ObservableCollection<Tax> taxes = new ObservableCollection<Tax>();

            SelectParameter parameter = new SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("Type", FilterOperator.IsEqualTo, "in_store"));
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
            foreach (var i in (await TaxRepository.GetAllAsync(parameter)).Items)
            {
                taxes.Add(i);
            }


            taxes.Add(_customTax);
            this.Item = new TaxListModel()
            {
                Taxes =  taxes,
                SelectedTaxes = SelectedTaxes
            };
            
            return true;
        }

        #region Navigation

        /// <summary>
        /// Runs as async void. The selection and mode are restored first, and the list is loaded at
        /// the end.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            MaxValue = 100;
            Sender = parameter.Sender;
            if (parameter.Data != null && parameter.Data is TaxListModel)
            {
                TaxListModel aTaxListModel = parameter.Data as TaxListModel;
                // The passed instance is used as is, not matched against a loaded list, because
                // the list is fetched only afterwards.
                SelectedTaxes = aTaxListModel.SelectedTaxes;
                CustomTaxPercentage = aTaxListModel.CustomTaxPercentage;

                if (SelectedTaxes != null)
                {
                    SelectedMode = InputMode.Predefined;
                }
                // A positive percentage overrides the Predefined mode set just above. Example: a
                // selected tax plus 8 gives CustomPercentage.
                if (CustomTaxPercentage > 0)
                {
                    SelectedMode = InputMode.CustomPercentage;
                    if (parameter.Sender is CartViewModel)
                    {
                        CartViewModel aParentViewModel = parameter.Sender as CartViewModel;
                        CustomTaxName = aParentViewModel.OrderViewModel.CustomTaxName;
                    }
                }

                // Replaces any passed tax with the Custom entry; its setter keeps
                // CustomPercentage.
                if (aTaxListModel.CustomTaxPercentage > 0 )
                {
                    SelectedTaxes = _customTax;
                }
                
                ProductId = aTaxListModel.ProductId;
            }

            // Loaded last so the new Item.SelectedTaxes holds the selection restored above,
            // including the Custom entry.
            await InitializeTax();
        }
        #endregion
    }
}
