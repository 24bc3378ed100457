using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Models.FormsModel
{
    /// <summary>
    /// State for splitting an order's items into a bill with a guest count.
    /// </summary>
    public class SplitBillModel : ModelBase
    {
        #region Private variables

        private Order _order;
        private int _numberOfPerson;
        private List<OrderDetail> _itemToSplit;

        #endregion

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
            // Reference comparison: changes made inside the same list raise no notification;
            // assign a new list instead.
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
    }
}
