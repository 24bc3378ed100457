using System;
using System.Collections.ObjectModel;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models.FormsModel
{
    /// <summary>
    /// State for picking a preset tax or entering a custom percentage for one product.
    /// </summary>
    public class TaxListModel : ModelBase
    {
        #region Private variables

        private Tax _selectedTaxes;
        private ObservableCollection<Tax> _taxes;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the custom tax percentage.
        /// </summary>
        /// <value>The custom tax percentage.</value>
        public double CustomTaxPercentage { get; set; }

        /// <summary>
        /// Auto-properties here raise no change notification; bindings will not refresh when set in
        /// code.
        /// </summary>
        public Guid ProductId { get; set; }

        /// <summary>
        /// Gets or sets the selected taxes.
        /// </summary>
        /// <value>The selected taxes.</value>
        public Tax SelectedTaxes
        {
            get { return _selectedTaxes; }
            set
            {
                if (_selectedTaxes != value)
                {
                    _selectedTaxes = value;

                    OnPropertyChanged("SelectedTaxes");
                }
            }
        }

        /// <summary>
        /// Gets or sets the taxes.
        /// </summary>
        /// <value>The taxes.</value>
        public ObservableCollection<Tax> Taxes
        {
            get { return _taxes; }
            set
            {
                if (_taxes != value)
                {
                    _taxes = value;
                    OnPropertyChanged("Taxes");
                }
            }
        }
        #endregion
    }
}
