/*
 * Drives a dialog for choosing an order discount: either a discount from the list fetched through
 * OrderViewModel, or a "Custom" entry added to the end of that list and entered as an amount or a
 * percentage. Navigated loads the list first and then restores the earlier choice from the
 * DiscountListModel it is passed. The SelectedDiscount and SelectedMode setters set the visibility
 * flags the view binds to. ExecuteOk asks for elevation unless a predefined, non-custom discount
 * is chosen, has OrderViewModel check availability, and dismisses the dialog with IsDone set.
 * OrderViewModel and AppViewModel are resolved from the container on every read rather than
 * stored.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using cyleTec.Models.Forms;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;

namespace cyleTec.ViewModels.DialogPresenter
{
    public class DiscountInputViewModel : EditorViewModelBase<DiscountListModel>
    {
        #region Private Fields

        private bool _applyDiscount;
        private bool _customAmountVisible;
        private decimal _customDiscountAmount;
        private string _customDiscountName;
        private double _customDiscountPercentage;
        private bool _customDiscountVisible;
        private bool _customPercentageVisible;

        private decimal _maxValue;
        private decimal _maxCustomAmount;
        /// <summary>
        /// Backing field of SelectedDiscount.
        /// </summary>
        private Discount _selectedDiscounts;
        private InputMode _selectedMode;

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

        /// <summary>
        /// Turning this off clears SelectedDiscount, which hides the custom section and resets
        /// SelectedMode to Predefined. Turning it on changes nothing else.
        /// </summary>
        public bool ApplyDiscount
        {
            get { return _applyDiscount; }
            set
            {
                if (_applyDiscount != value)
                {
                    _applyDiscount = value;
                    OnPropertyChanged("ApplyDiscount");

                    if (!value)
                    {
                        SelectedDiscount = null;
                    }
                }
            }
        }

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

        public decimal CustomDiscountAmount
        {
            get
            {
                return _customDiscountAmount;
            }
            set
            {
                if (_customDiscountAmount != value)
                {
                    _customDiscountAmount = value;
                    OnPropertyChanged("CustomDiscountAmount");
                }
            }
        }

        public string CustomDiscountName
        {
            get
            {
                return _customDiscountName;
            }
            set
            {
                if (_customDiscountName != value)
                {
                    _customDiscountName = value;
                    OnPropertyChanged("CustomDiscountName");
                }
            }
        }

        public double CustomDiscountPercentage
        {
            get
            {
                return _customDiscountPercentage;
            }
            set
            {
                if (_customDiscountPercentage != value)
                {
                    _customDiscountPercentage = value;
                    OnPropertyChanged("CustomDiscountPercentage");
                }
            }
        }

        public bool CustomDiscountVisible
        {
            get
            {
                return _customDiscountVisible;
            }
            set
            {
                if (_customDiscountVisible != value)
                {
                    _customDiscountVisible = value;
                    OnPropertyChanged("CustomDiscountVisible");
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

        /// <summary>
        /// Resolved from the container when a registration exists; otherwise a new
        /// DiscountRepository is built with null on each read.
        /// </summary>
        private IDiscountRepository DiscountRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<IDiscountRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<IDiscountRepository>();
                }
                return new DiscountRepository(null);
            }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(DiscountFormMetadata);
            }
        }

        /// <summary>
        /// Navigated sets this only when the incoming model carries a positive value; otherwise the
        /// previous value stays, which is 0 on a fresh instance.
        /// </summary>
        public decimal MaxCustomAmount
        {
            get
            {
                return _maxCustomAmount;
            }
            set
            {
                if (_maxCustomAmount != value)
                {
                    _maxCustomAmount = value;
                    OnPropertyChanged("MaxCustomAmount");
                }
            }
        }

        /// <summary>
        /// Navigated sets this to 100 on every navigation, whether or not data was passed.
        /// </summary>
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

        /// <summary>
        /// The setter raises both "SelectedDiscount" and "SelectedDiscounts", so bindings may
        /// listen for either name.
        /// </summary>
        public Discount SelectedDiscount
        {
            get
            {
                return _selectedDiscounts;
            }
            set
            {
                // Assigning the same value again raises nothing and does not reset the mode or
                // visibility.
                if (_selectedDiscounts != value)
                {
                    _selectedDiscounts = value;
                    OnPropertyChanged("SelectedDiscount");
                    OnPropertyChanged("SelectedDiscounts");

                    if (value != null)
                    {
                        // The custom entry is recognised by reference to _customDiscount, not by
                        // name. Picking it shows the custom section but leaves SelectedMode
                        // unchanged, so the amount or percentage input depends on the mode already
                        // chosen.
                        if (value == _customDiscount)
                        {
                            CustomDiscountVisible = true;
                        }
                        else
                        {
                            // Any other selection hides the custom section and forces Predefined,
                            // which in turn hides both custom inputs. Null takes the same path in
                            // the else branch below.
                            CustomDiscountVisible = false;
                            SelectedMode = InputMode.Predefined;
                        }
                    }
                    else
                    {
                        CustomDiscountVisible = false;
                        SelectedMode = InputMode.Predefined;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the two input flags in pairs: CustomPercentage shows only the percentage input,
        /// CustomAmount shows only the amount input, and Predefined hides both. The SelectedMode
        /// notification is raised after the flags are updated.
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
                        CustomPercentageVisible = true;
                        CustomAmountVisible = false;
                    }
                    else if (value == InputMode.CustomAmount)
                    {
                        CustomPercentageVisible = false;
                        CustomAmountVisible = true;
                    }
                    else if (value == InputMode.Predefined)
                    {
                        CustomPercentageVisible = false;
                        CustomAmountVisible = false;
                    }
                    OnPropertyChanged("SelectedMode");
                }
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
        /// One "Custom" Discount per view model. InitializeDiscount adds it to the list, and
        /// SelectedDiscount and ExecuteOk compare against it by reference.
        /// </summary>
        private Discount _customDiscount = new Discount() { Name = "Custom" };

        #endregion

        #region Constructor

        public DiscountInputViewModel()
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
        /// Runs as async void: elevation check, then availability check, then dismissal. Each await
        /// returns to this handler before the next step.
        /// </summary>
        private async void ExecuteOk(object parameter)
        {

            if (OrderViewModel != null)
            {
                bool hasAccess = false;

                // Only Predefined mode with a non-custom selection skips elevation. A null
                // selection in Predefined mode also passes. Choosing the Custom entry or a custom
                // mode requires OpenElevation to return true.
                if (SelectedMode == InputMode.Predefined && SelectedDiscount != _customDiscount)
                {
                    hasAccess = true;
                }
               
                if (!hasAccess)
                {
                    AppViewModel.HostViewModel = this;
                    hasAccess = await AppViewModel.OpenElevation("Custom Discount", false);
                }

                // Without access, a toast is shown and the dialog stays open with IsDone still
                // false.
                if (!hasAccess)
                {
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                    return;
                }

                ActivityPresenter.Show("Checking Discount Availibity");
                // The result is cast with "as string", so a non-string result becomes null and is
                // treated the same as no message.
                string message = await OrderViewModel.CheckDiscountAvailability(this, SelectedDiscount) as string;
                ActivityPresenter.Hide();

                // A non-empty message is shown and stops the command; IsDone stays false and the
                // dialog is not dismissed.
                if (!string.IsNullOrEmpty(message))
                { 
                    MessagePresenter.Show(message);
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

        protected override void ExecuteSave(object parameter)
        {
            base.ExecuteSave(parameter);
        }

        #endregion

        /// <summary>
        /// Fetches the valid discounts (passing false) and appends the custom entry last. It then
        /// replaces Item with a new DiscountListModel that holds only this list, so earlier Item
        /// values are not carried over. Returns true once the fetch completes.
        /// </summary>
        public async Task<bool> InitializeDiscount()
        {   
            ObservableCollection<Discount> discounts = (await OrderViewModel.GetValidDiscount(false)).ToObservable();
            discounts.Add(_customDiscount);
            this.Item = new DiscountListModel()
            {
                Discounts = discounts
            };

            return true;
        }

        #region Navigation

        /// <summary>
        /// Awaits InitializeDiscount first so Item.Discounts is filled before the earlier selection
        /// is looked up in it.
        /// </summary>
        public async override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            await InitializeDiscount();

            if (parameter.Data != null && parameter.Data is DiscountListModel)
            {
                DiscountListModel model = parameter.Data as DiscountListModel;

                if (model.SelectedDiscounts != null && Item != null && Item.Discounts != null && Item.Discounts.Count>0)
                {
                    // Matched by DiscountId rather than by reference, so the selection becomes the
                    // instance from the freshly loaded list. No match yields null.
                    SelectedDiscount = Item.Discounts.FirstOrDefault(o => o.DiscountId == model.SelectedDiscounts.DiscountId);
                }
                else
                {
                    SelectedDiscount = null;
                }
                // Both custom values are copied whatever was selected.
                CustomDiscountAmount = model.CustomDiscountAmount;
                CustomDiscountPercentage = model.CustomDiscountPercentage;

                // Mode priority: a predefined selection wins, then a positive amount, then a
                // positive percentage. With none of these the mode is left as it was. Example: no
                // selection, amount 5 and percentage 10 gives CustomAmount.
                if (model.SelectedDiscounts != null)
                {
                    SelectedMode = InputMode.Predefined;
                }
                else if (model.CustomDiscountAmount > 0)
                {
                    SelectedMode = InputMode.CustomAmount;
                }
                else if (model.CustomDiscountPercentage > 0)
                {
                    SelectedMode = InputMode.CustomPercentage;
                }

                if (model.CustomDiscountAmount > 0 || model.CustomDiscountPercentage > 0)
                {
                    // The custom name is taken only when the sender is a CartViewModel, from that
                    // cart's OrderViewModel.
                    if (parameter.Sender is CartViewModel)
                    {
                        CartViewModel aParentViewModel = parameter.Sender as CartViewModel;
                        CustomDiscountName = aParentViewModel.OrderViewModel.CustomDiscountName;
                    }
                }

                // Overrides the match from the list above, so any positive custom value selects
                // the Custom entry. The SelectedDiscount setter leaves the mode chosen above in
                // place for this entry.
                if (model.CustomDiscountAmount > 0 || model.CustomDiscountPercentage > 0)
                {
                    SelectedDiscount = _customDiscount;
                }

                // ApplyDiscount ends true whenever a DiscountListModel was passed, even if nothing
                // is selected.
                ApplyDiscount = true;

                if (model.MaxCustomAmount > 0)
                {
                    MaxCustomAmount = model.MaxCustomAmount;
                }
            }

            MaxValue = 100;
        }

        #endregion
    }
}
