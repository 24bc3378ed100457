/*
 * Bindable row for one product in a stock opname, holding its counts, notes, status and display
 * flags. Each backed property's setter compares the new value with the stored one, and only on a
 * difference stores it and calls the base OnPropertyChanged with the property's name, so listeners
 * hear only real changes. The auto-properties for product name, image and identifiers call
 * nothing, so changes to them after binding are not announced.
 */
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class OpnameItemParameter: EntityBase
    {
        /// <summary>
        /// Backing fields for the notifying properties; in this class they are written only through
        /// those setters, so assigning a field directly would skip the change notice.
        /// </summary>
        private double? _wastedStock;
        private double? _finalStock;
        private double? _finalWastedStock;
        private double? _expectedStock;
        private double? _totalStock;
        /// <summary>
        /// Not nullable, unlike the other stock figures, so a new row starts at 0 counted rather
        /// than null.
        /// </summary>
        private double _countedStock;
        private string _notes;
        private string _status;
        private bool _warning;
        private bool _checklis;
        private bool _iconLayout;
        private bool _wastedStockLayout;
        private bool _edit;

        public OpnameItemParameter()
        {

        }

        public string ProductName { get; set; }
        
        public double CountedStock
        {
            get { return _countedStock; }
            set
            {
                if(_countedStock != value)
                {
                    _countedStock = value;
                    // The string passed must match the property name exactly; renaming the
                    // property without updating this literal leaves bound listeners unaware of the
                    // change.
                    OnPropertyChanged("CountedStock");
                }
            }
        }

        public double? TotalStock
        {
            get { return _totalStock; }
            set
            {
                // Lifted != on double?: null against null counts as equal and raises nothing,
                // while null against 0 counts as different, so setting 0 on a fresh row raises
                // TotalStock once.
                if (_totalStock != value)
                {
                    _totalStock = value;
                    OnPropertyChanged("TotalStock");
                }
            }
        }

       
        public string ProductImage { get; set; }
        public double? WastedStock
        {
            get
            {
                return _wastedStock;
            }
            set
            {
                if(_wastedStock!= value)
                {
                    _wastedStock = value;
                    OnPropertyChanged("WastedStock");
                }
            }
        }

        public Guid StockOpnameItemId { get; set; }
        public Guid StockOpnameId { get; set; }
        public Guid ProductId { get; set; }

        public double? ExpectedStock
        {
            get
            {
                return _expectedStock;
            }
            set
            {
                if(_expectedStock != value)
                {
                    _expectedStock = value;
                    OnPropertyChanged("ExpectedStock");
                }
            }
        }

        public double? FinalStock
        {
            get { return _finalStock; }
            set
            {
                if(_finalStock != value)
                {
                    _finalStock = value;
                    OnPropertyChanged("FinalStock");
                }
            }
        }

        public double? FinalWastedStock
        {
            get
            {
                return _finalWastedStock;
            }
            set
            {
                // Kept apart from WastedStock and FinalStock; nothing here derives one of these
                // values from another.
                if(_finalWastedStock != value)
                {
                    _finalWastedStock = value;
                    OnPropertyChanged("FinalWastedStock");
                }
            }
        }

        public string Notes
        {
            get
            {
                return _notes;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises
                // nothing, while null and empty count as different.
                if(_notes != value)
                {
                    _notes = value;
                    OnPropertyChanged("Notes");
                }
            }
        }
        
        public string Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        public bool Warning
        {
            get { return _warning; }
            set
            {
                if (_warning != value)
                {
                    _warning = value;
                    OnPropertyChanged("Warning");
                }
            }
        }

        public bool Edit
        {
            get { return _edit; }
            set
            {
                if(_edit != value)
                {
                    _edit = value;
                    OnPropertyChanged("Edit");
                }
            }
        }


        public bool Checklis
        {
            get { return _checklis; }
            set
            {
                // Setting a bool to its current value, such as false on a new row, raises nothing.
                if( _checklis != value)
                {
                    _checklis = value;
                    OnPropertyChanged("Checklis");
                }
            }
        }

        public bool WastedStockLayout
        {
            get { return _wastedStockLayout; }
            set
            {
                if (_wastedStockLayout != value)
                {
                    _wastedStockLayout = value;
                    OnPropertyChanged("WastedStockLayout");
                }
            }
        }

        public bool IconLayout
        {
            get { return _iconLayout; }
            set
            {
                if (_iconLayout != value)
                {
                    _iconLayout = value;
                    OnPropertyChanged("IconLayout");
                }
            }
        }
    }
}
