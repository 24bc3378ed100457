/*
 * Holds one display row of an order summary: quantity, table, customer name, order type,
 * fulfilment and cancellation flags, and the order detail id, each kept in a private field. Every
 * settable property compares the new value with the stored one and calls OnPropertyChanged with
 * its own name only when they differ, so assigning an equal value raises nothing. ShowSeparator,
 * BackgroundColor and IsEnabled have no setter and are worked out on every read from CustomerName
 * or IsCancelled, so this class raises no notification under their names when those inputs change.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class SummeryDetail : EntityBase
    {   
        private bool _isFullfill;
        public bool IsFulfill 
        { 
            get
            {
                return _isFullfill;
            }
            set
            {
                if (_isFullfill != value)
                {
                    _isFullfill = value;
                    OnPropertyChanged("IsFulfill");
                }
            }
        }

        private bool _isCancelled;
        private int _quantity;
        public int Quantity 
        { 
            get
            {
                return _quantity;
            }
            set
            {
                if (_quantity != value)
                {
                    _quantity = value;
                    OnPropertyChanged("Quantity");
                }
            }
        }

        private string _table;
        public string Table 
        { 
            get
            {
                return _table;
            }
            set
            {
                // String == compares contents, not references, so assigning a separate string
                // instance with the same text raises no Table notification.
                if (_table != value)
                {
                    _table = value;
                    OnPropertyChanged("Table");
                }
            }
        }

        private string _CustomerName;
        public string CustomerName 
        { 
            get
            {
                return _CustomerName;
            }
            set
            {
                if (_CustomerName != value)
                {
                    _CustomerName = value;
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        private string _status;
        public string Status 
        { 
            get
            {
                // The getter maps the stored raw code to a display label by exact, case-sensitive
                // match: "delivery" reads as "DELIVERY", while "Delivery", null or any other value
                // falls through to "TAKE AWAY".
                if (_status == "dine_in")
                {
                    return "DINE IN";
                }
                else if (_status == "delivery")
                {
                    return "DELIVERY";
                }
                else if (_status == "pick_up")
                {
                    return "PICK UP";
                }

                return "TAKE AWAY";
            }
            set
            {
                // The guard compares raw stored values, not the labels the getter returns, so
                // changing "foo" to "bar" still raises Status even though both read as "TAKE
                // AWAY".
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        public bool IsCancelled
        {
            get
            {
                return _isCancelled;
            }
            set
            {
                if (_isCancelled != value)
                {
                    _isCancelled = value;
                    OnPropertyChanged("IsCancelled");
                }
            }
        }

        private Guid _orderDetailId;
        public Guid OrderDetailId
        {
            get
            {
                return _orderDetailId;
            }
            set
            {
                if (_orderDetailId != value)
                {
                    _orderDetailId = value;
                    OnPropertyChanged("OrderDetailId");
                }
            }
        }

        public bool ShowSeparator 
        {
            get
            {
                // True only when CustomerName is neither null nor empty; a name made of a single
                // space still counts and gives true.
                if (!string.IsNullOrEmpty(this.CustomerName))
                {
                    return true;
                }

                return false;
            }
        }

        private StyleAttributes _backgroundColor;
        public StyleAttributes BackgroundColor
        {
            get
            {
                // A new StyleAttributes is built on every read, so each caller gets its own object
                // and changes made to it are not kept by this row.
                StyleAttributes s = new StyleAttributes();
                // Cancelled rows get one fixed color and all other rows a second one; the choice
                // follows IsCancelled at the moment of the read.
                if (IsCancelled)
                {
                    s.BackgroundColor = Intersoft.Fensalix.Drawing.Color.FromHex("#ffc1c1c1");
                }
                else
                {
                    s.BackgroundColor = Intersoft.Fensalix.Drawing.Color.FromHex("#fff");
                }

                return s;
            }
        }

        public bool IsEnabled
        {
            get
            {
                // Simply the negation of IsCancelled; IsFulfill has no effect on whether the row
                // is enabled.
                if (this.IsCancelled)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        public SummeryDetail()
        {

        }
    }
}
