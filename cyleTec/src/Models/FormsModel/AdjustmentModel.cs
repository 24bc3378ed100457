using Intersoft.AppFramework.Models;

namespace cyleTec.Models.FormsModel
{
    /// <summary>
    /// Form state for an adjustment amount with an upper limit and note; no clamping of Amount
    /// against MaxAmount happens here.
    /// </summary>
    public class AdjustmentModel : ModelBase
    {
        #region Private variables

        private decimal _amount;
        private decimal _maxAmount;
        private string _note;

        #endregion

        #region Public variables

        /// <summary>
        /// Gets or sets the max amount.
        /// </summary>
        /// <value>The max amount.</value>
        public decimal MaxAmount
        {
            get { return _maxAmount; }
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
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                if (_amount != value)
                {
                    _amount = value;
                    OnPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        /// <value>The note.</value>
        public string Note
        {
            get { return _note; }
            set
            {
                if (_note != value)
                {
                    _note = value;
                    OnPropertyChanged("Note");
                }
            }
        }

        #endregion
    }
}
