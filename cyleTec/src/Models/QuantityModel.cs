/*
 * Carries the quantity, price override, maximum quantity, note, order type and taxes being edited,
 * and each setter raises a change notification only when the new value differs from the old one.
 * The setters for note, type, quantity and taxes also clear any recorded error on that property
 * before notifying, while price override and max quantity do not.
 */
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using System;
using Intersoft.Fensalix;
using System.Collections.ObjectModel;

namespace cyleTec.Models
{
    [Serializable]
    public class QuantityModel : ModelBase
    {
        private decimal _priceOverride;
        private int _maxQuantity;
        private int _quantity;
        private ObservableCollection<Tax> _taxes;
        private ExpressOrderTypeDisplay _type;
        private string _note;

        public decimal PriceOverride
        {
            get { return _priceOverride; }
            set
            {
                if (_priceOverride != value)
                {
                    _priceOverride = value;
                    OnPropertyChanged("PriceOverride");
                }
            }
        }

        public int MaxQuantity
        {
            get { return _maxQuantity; }
            set
            {
                if (_maxQuantity != value)
                {
                    _maxQuantity = value;
                    OnPropertyChanged("MaxQuantity");
                }
            }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                // String inequality compares by content, so assigning an equal note held in a
                // different instance raises nothing.
                if (_note != value)
                {
                    _note = value;
                    ClearError("Note");
                    OnPropertyChanged("Note");
                }
            }
        }

        public ExpressOrderTypeDisplay Type
        {
            get { return _type; }
            set
            {
                if (_type != value)
                {
                    _type = value;
                    ClearError("Type");
                    OnPropertyChanged("Type");
                }
            }
        }

        public int Quantity
        {
            get { return _quantity; }
            set
            {
                if (_quantity != value)
                {
                    _quantity = value;
                    // Clearing comes before the notification, so anything reacting to the change
                    // already finds no stale error on Quantity.
                    ClearError("Quantity");
                    OnPropertyChanged("Quantity");
                }
            }
        }


        public ObservableCollection<Tax> Taxes
        {
            get { return _taxes; }
            set
            {
                // This compares collection references, so a new collection holding the same taxes
                // still notifies, while adding items to or removing items from the current
                // collection never reaches this setter.
                if (_taxes != value)
                {
                    _taxes = value;
                    ClearError("Taxes");
                    OnPropertyChanged("Taxes");
                }
            }
        }
    }

   
}
