using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models.FormsModel
{
    /// <summary>
    /// State for moving selected order items from Table to TargetTable with a guest count.
    /// </summary>
    public class SplitTableModel : ModelBase
    {
        #region Private variables

        private Order _order;
        private Table _table;
        private Table _targetTable;
        private int _numberOfPerson;
        private List<OrderDetail> _itemToSplit;

        #endregion

        /// <summary>
        /// Gets or sets the target table.
        /// </summary>
        /// <value>The target table.</value>
        public Table TargetTable
        {
            // Nothing here prevents TargetTable from being the same instance as Table.
            get { return _targetTable; }
            set
            {
                if (_targetTable != value)
                {
                    _targetTable = value;
                    OnPropertyChanged("TargetTable");
                }
            }
        }

        /// <summary>
        /// Gets or sets the order.
        /// </summary>
        /// <value>The order.</value>
        public Order Order
        {
            get { return _order; }
            set
            {
                if (_order != value)
                {
                    _order = value;
                    OnPropertyChanged("Order");
                }
            }
        }

        /// <summary>
        /// Gets or sets the item to split.
        /// </summary>
        /// <value>The item to split.</value>
        public List<OrderDetail> ItemToSplit
        {
            // Reference comparison: adding or removing items in the existing list raises no
            // notification.
            get { return _itemToSplit; }
            set
            {
                if (_itemToSplit != value)
                {
                    _itemToSplit = value;
                    OnPropertyChanged("ItemToSplit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of person.
        /// </summary>
        /// <value>The number of person.</value>
        public int NumberOfPerson
        {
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
    }
}
