using System.Collections.ObjectModel;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models.FormsModel
{
    /// <summary>
    /// State for picking a preset discount or entering a custom one.
    /// </summary>
    public class DiscountListModel : ModelBase
    {
        #region Private variables

        private ObservableCollection<Discount> _discounts;
        private Discount _selectedDiscounts;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the max custom amount.
        /// </summary>
        /// <value>The max custom amount.</value>
        public decimal MaxCustomAmount { get; set; }

        /// <summary>
        /// These auto-properties raise no change notification; views bound to them will not refresh
        /// when they are set in code.
        /// </summary>
        public decimal Price { get; set; }

        public decimal CustomDiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets the custom discount percentage.
        /// </summary>
        /// <value>The custom discount percentage.</value>
        public double CustomDiscountPercentage { get; set; }

        /// <summary>
        /// Gets or sets the discounts.
        /// </summary>
        /// <value>The discounts.</value>
        public ObservableCollection<Discount> Discounts
        {
            get { return _discounts; }
            set
            {
                if (_discounts != value)
                {
                    _discounts = value;
                    OnPropertyChanged("Discounts");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected discounts.
        /// </summary>
        /// <value>The selected discounts.</value>
        public Discount SelectedDiscounts
        {
            get { return _selectedDiscounts; }
            set
            {
                if (_selectedDiscounts != value)
                {
                    // Replacing the collection does not clear this selection, so it may hold a
                    // discount no longer in Discounts.
                    _selectedDiscounts = value;

                    OnPropertyChanged("SelectedDiscounts");

                }
            }
        }

        #endregion
    }
}
