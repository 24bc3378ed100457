using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;

namespace cyleTec.Models.FormsModel
{
    /// <summary>
    /// Form state for starting an express order with customer, order type, table, guest count and
    /// extra tables.
    /// </summary>
    public class ExpressAddCustomerFormModel : ModelBase
    {
        #region Private variables

        private Customer _customer;
        private ExpressOrderTypeDisplay _type;
        private Table _table;
        private int _numberOfPerson;
        private List<Table> _additionalTables;

        #endregion


        /// <summary>
        /// Gets or sets the aditional tables.
        /// </summary>
        /// <value>The aditional tables.</value>
        public List<Table> AdditionalTables
        {
            // Reference comparison: mutating the existing list raises no notification, so assign a
            // new list to refresh bindings.
            get { return _additionalTables; }
            set
            {
                if (_additionalTables != value)
                {
                    _additionalTables = value;
                    OnPropertyChanged("AdditionalTables");
                }
            }
        }
        /// <summary>
        /// Gets or sets the number of person.
        /// </summary>
        /// <value>The number of person.</value>
        public int NumberOfPerson
        {
            // No range check here; zero or negative guest counts are accepted as is.
            get { return _numberOfPerson; }
            set
            {
                if (_numberOfPerson != value)
                {
                    _numberOfPerson = value;
                    OnPropertyChanged("NumberOfPerson");
                }
            }
        }

        /// <summary>
        /// Gets or sets the table.
        /// </summary>
        /// <value>The table.</value>
        public Table Table
        {
            get { return _table; }
            set
            {
                if (_table != value)
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public ExpressOrderTypeDisplay Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>The customer.</value>
        public Customer Customer
        {
            get { return _customer; }
            set
            {
                if (_customer != value)
                {
                    _customer = value;
                    OnPropertyChanged("Customer");
                }
            }
        }


    }
}
