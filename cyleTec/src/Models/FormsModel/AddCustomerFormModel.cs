/*
 * Holds the customer chosen on an add-customer form and tells bound views when it changes, through
 * ModelBase's property-change notification.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models.FormsModel
{
    public class AddCustomerFormModel : ModelBase
    {
        #region Private variables

        private Customer _customer;

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>The customer.</value>
        public Customer Customer
        {
            get { return _customer; }
            set
            {
                // Notifies only when a different value is assigned; setting the same value again
                // raises no Customer change.
                if (_customer != value)
                {
                    _customer = value;
                    OnPropertyChanged("Customer");
                }
            }
        }

        #endregion
    }
}
