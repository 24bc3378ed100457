/*
 * Backs a dialog for a single item's discount, entered as a custom amount or a custom percentage
 * and switched on or off by ApplyDiscount. Navigated loads the active discounts into Item, copies
 * the passed amount and percentage, picks the mode from them and caps the amount at the item's
 * price. An input is shown only when ApplyDiscount is true and its mode is selected; turning
 * ApplyDiscount off sets both values to zero.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.Forms;
using cyleTec.Models.FormsModel;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace cyleTec.ViewModels.DialogPresenter
{
    public class ItemDiscountInputViewModel : EditorViewModelBase<DiscountListModel>
    {
        #region Private Fields

        private bool _applyDiscount;
        private bool _customAmountVisible;
        private decimal _customDiscountAmount;
        private double _customDiscountPercentage;
        private bool _customPercentageVisible;

        private decimal _maxValue;
        private decimal _maxAmount;
        private InputMode _selectedMode;

        #endregion

        #region Public Properties

        /// <summary>
        /// Off clears both values and hides both inputs. On shows the percentage input for
        /// CustomPercentage and the amount input for any other mode.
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
                        CustomDiscountAmount = 0;
                        CustomDiscountPercentage = 0;
                        CustomAmountVisible = false;
                        CustomPercentageVisible = false;
                    }
                    else 
                    {
                        if (SelectedMode == InputMode.CustomPercentage)
                        {
                            CustomPercentageVisible = true;
                        }
                        else
                        {
                            // The other input is not changed here; the off branch and the
                            // SelectedMode setter are what hide it.
                            CustomAmountVisible = true;
                        }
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
        /// Resolved from the container when registered; otherwise a new DiscountRepository is built
        /// with null on each read.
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
                return typeof(DiscountItemFormMetadata);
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

        /// <summary>
        /// Set from the incoming model's Price in Navigated.
        /// </summary>
        public decimal MaxAmount
        {
            get
            {
                return _maxAmount;
            }
            set
            {
                if (_maxAmount != value)
                {
                    _maxAmount = value;
                    OnPropertyChanged("MaxAmount");
                }
            }
        }

        /// <summary>
        /// Shows the selected input only if ApplyDiscount is already true, and always hides the
        /// other one. Predefined or any other value changes no flag.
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
                        if (ApplyDiscount)
                        {
                            CustomPercentageVisible = true;
                        }
                        CustomAmountVisible = false;
                    }
                    else if (value == InputMode.CustomAmount)
                    {
                        if (ApplyDiscount)
                        {
                            CustomAmountVisible = true;
                        }
                        CustomPercentageVisible = false;
                    }

                    OnPropertyChanged("SelectedMode");
                }
            }
        }

        #endregion

        #region Methods

        protected override void ExecuteSave(object parameter)
        {
            base.ExecuteSave(parameter);
        }

        #endregion

        /// <summary>
        /// Loads the active discounts from DiscountRepository with no custom entry added. It
        /// replaces Item, so earlier Item values are lost, and returns true once the load
        /// completes.
        /// </summary>
        public async Task<bool> InitializeDiscount()
        {
            ObservableCollection<Discount> discounts = (await DiscountRepository.GetActiveDiscountsAsync()).ToObservable();

            this.Item = new DiscountListModel()
            {
                Discounts = discounts
            };

            return true;
        }

        #region Navigation

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            await InitializeDiscount();

            if (parameter.Data != null && parameter.Data is DiscountListModel)
            {
                DiscountListModel aDiscountListModel = parameter.Data as DiscountListModel;
                CustomDiscountAmount = aDiscountListModel.CustomDiscountAmount;
                CustomDiscountPercentage = aDiscountListModel.CustomDiscountPercentage;

                // A positive amount wins. Otherwise the mode becomes CustomPercentage, including
                // when both values are zero.
                if (aDiscountListModel.CustomDiscountAmount > 0)
                {
                    SelectedMode = InputMode.CustomAmount;
                }
                else
                {
                    SelectedMode = InputMode.CustomPercentage;
                }

                if (aDiscountListModel.CustomDiscountAmount > 0 || aDiscountListModel.CustomDiscountPercentage > 0)
                {
                    ApplyDiscount = true;
                }

                // The item's price becomes the upper limit for the amount.
                MaxAmount = aDiscountListModel.Price;
            }

            MaxValue = 100;
            // ApplyDiscount ends true after every navigation. Example on a fresh instance with
            // both values zero: SelectedMode becomes CustomPercentage while ApplyDiscount is
            // false, so nothing is shown yet. This line then shows the percentage input.
            ApplyDiscount = true;
        }

        #endregion
    }
}
