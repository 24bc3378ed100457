// Written for the build: OrderViewModel.cs declares these backing fields, and the other pieces and the
// binding providers use the properties, but no first-commit piece holds the properties. Each keeps its field
// and raises PropertyChanged, like the pieces' own properties (OrderViewModel.5.cs).
// Also written from their callers: the submit/editing flags the pieces set and test, and the can-execute
// predicates of the customer and note commands (OrderViewModel.5.cs:146-156): enabled when the order has one.
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel
    {
        public Dictionary<Guid, double> TempQuantityDictionary
        {
            get { return _tempQuantityDictionary; }
            set
            {
                _tempQuantityDictionary = value;
                OnPropertyChanged("TempQuantityDictionary");
            }
        }

        public bool RemoveDetailVisible
        {
            get { return _removeDetailVisible; }
            set
            {
                _removeDetailVisible = value;
                OnPropertyChanged("RemoveDetailVisible");
            }
        }

        public bool ProductDetailVisible
        {
            get { return _productDetailVisible; }
            set
            {
                _productDetailVisible = value;
                OnPropertyChanged("ProductDetailVisible");
            }
        }

        public bool PlaceholderVisible
        {
            get { return _placeholderVisible; }
            set
            {
                _placeholderVisible = value;
                OnPropertyChanged("PlaceholderVisible");
            }
        }

        public bool NotFoundPlaceholderVisible
        {
            get { return _notFoundPlaceholderVisible; }
            set
            {
                _notFoundPlaceholderVisible = value;
                OnPropertyChanged("NotFoundPlaceholderVisible");
            }
        }

        public string PromoDetailText
        {
            get { return _promoDetailText; }
            set
            {
                _promoDetailText = value;
                OnPropertyChanged("PromoDetailText");
            }
        }

        public bool PromoDetailVisible
        {
            get { return _promoDetailVisible; }
            set
            {
                _promoDetailVisible = value;
                OnPropertyChanged("PromoDetailVisible");
            }
        }

        public int PromoBundleQuantity
        {
            get { return _promoBundleQuantity; }
            set
            {
                _promoBundleQuantity = value;
                OnPropertyChanged("PromoBundleQuantity");
            }
        }

        public Product PromoBundleProduct
        {
            get { return _promoBundleProduct; }
            set
            {
                _promoBundleProduct = value;
                OnPropertyChanged("PromoBundleProduct");
            }
        }

        public decimal PromoBundlePriceBefore
        {
            get { return _promoBundlePriceBefore; }
            set
            {
                _promoBundlePriceBefore = value;
                OnPropertyChanged("PromoBundlePriceBefore");
            }
        }

        public decimal PromoBundlePriceAfter
        {
            get { return _promoBundlePriceAfter; }
            set
            {
                _promoBundlePriceAfter = value;
                OnPropertyChanged("PromoBundlePriceAfter");
            }
        }

        public bool IsNoteVisible
        {
            get { return _isNoteVisible; }
            set
            {
                _isNoteVisible = value;
                OnPropertyChanged("IsNoteVisible");
            }
        }

        public string DiscountCode
        {
            get { return _discountCode; }
            set
            {
                _discountCode = value;
                OnPropertyChanged("DiscountCode");
            }
        }

        /// <summary>Set while a submit started from the cart is running (OrderViewModel.11/.12/.Submit).</summary>
        public bool ExecuteSubmitClicked { get; set; }

        public bool IsEditing { get; set; }

        public bool CanExecuteRemoveCustomer(object parameter)
        {
            return Order != null && (Order.Customer != null || Order.CustomerId.HasValue);
        }

        public bool CanExecuteRemoveNote(object parameter)
        {
            return Order != null && !string.IsNullOrEmpty(Order.Notes);
        }
    }
}
