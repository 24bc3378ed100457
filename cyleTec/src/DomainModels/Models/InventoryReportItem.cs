/*
 * Holds one row of an inventory report (a product variant's descriptive text, price, stock counts
 * and sales total) as a change-notifying model built on ModelBase. Each public property stores
 * into a private backing member and calls OnPropertyChanged with its own name, but only when the
 * new value differs from the stored one. Four overrides (SetValue, GetValue, HasPropertyAccessor
 * and GetType) expose the same 19 properties by string name, so code holding only a name and a
 * boxed object can read, write and type-check them. Names missing from a switch are passed to the
 * ModelBase implementation, so the property list and all four switches must be kept in step by
 * hand.
 */
using System;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Data;

namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// There is no constructor, so a new instance starts with every string null and every number
    /// zero, and no notification fires until a setter receives a different value.
    /// </summary>
    public class InventoryReportItem : ModelBase
    {
        /// <summary>
        /// The underscore members are private auto-properties rather than fields, and they are
        /// reached only through their public wrappers, so every change made through this class goes
        /// through a setter that can raise notification.
        /// </summary>
        private string _title { get; set; }
        public string Title
        {
            get
            {
                return this._title;
            }

            set
            {
                // String != compares content ordinally, so assigning an equal string does nothing.
                // Null and an empty string count as different, so moving from null to "" stores
                // the empty string and raises Title.
                if (this._title != value)
                {
                    this._title = value;
                    // The literal must match the property name exactly; with a misspelling,
                    // listeners would be told about a property that does not exist, and to them
                    // Title would seem never to change.
                    this.OnPropertyChanged("Title");
                }
            }
        }

        private string _productType { get; set; }
        public string ProductType
        {
            get
            {
                return this._productType;
            }

            set
            {
                if (this._productType != value)
                {
                    this._productType = value;
                    this.OnPropertyChanged("ProductType");
                }
            }
        }

        private string _variantSKU { get; set; }
        public string VariantSKU
        {
            get
            {
                return this._variantSKU;
            }

            set
            {
                if (this._variantSKU != value)
                {
                    this._variantSKU = value;
                    this.OnPropertyChanged("VariantSKU");
                }
            }
        }

        private string _variantTitle { get; set; }
        public string VariantTitle
        {
            get
            {
                return this._variantTitle;
            }

            set
            {
                if (this._variantTitle != value)
                {
                    this._variantTitle = value;
                    this.OnPropertyChanged("VariantTitle");
                }
            }
        }

        private string _satuan { get; set; }
        public string Satuan
        {
            get
            {
                return this._satuan;
            }

            set
            {
                if (this._satuan != value)
                {
                    this._satuan = value;
                    this.OnPropertyChanged("Satuan");
                }
            }
        }

        /// <summary>
        /// Price and TotalGrossSale are the only decimal properties; all the other non-text values
        /// are int.
        /// </summary>
        private decimal _price { get; set; }
        public decimal Price
        {
            get
            {
                return this._price;
            }

            set
            {
                // Decimal != compares numeric value and ignores scale. With 2.5 stored, assigning
                // 2.50 counts as equal, so the stored scale stays 2.5 and Price is not raised.
                if (this._price != value)
                {
                    this._price = value;
                    this.OnPropertyChanged("Price");
                }
            }
        }

        private string _vendor { get; set; }
        public string Vendor
        {
            get
            {
                return this._vendor;
            }

            set
            {
                if (this._vendor != value)
                {
                    this._vendor = value;
                    this.OnPropertyChanged("Vendor");
                }
            }
        }

        private string _collection { get; set; }
        public string Collection
        {
            get
            {
                return this._collection;
            }

            set
            {
                if (this._collection != value)
                {
                    this._collection = value;
                    this.OnPropertyChanged("Collection");
                }
            }
        }

        private string _tag { get; set; }
        public string Tag
        {
            get
            {
                return this._tag;
            }

            set
            {
                if (this._tag != value)
                {
                    this._tag = value;
                    this.OnPropertyChanged("Tag");
                }
            }
        }

        private string _outlet { get; set; }
        public string Outlet
        {
            get
            {
                return this._outlet;
            }

            set
            {
                if (this._outlet != value)
                {
                    this._outlet = value;
                    this.OnPropertyChanged("Outlet");
                }
            }
        }

        /// <summary>
        /// The stock and count properties are plain int with no range checks, so negative values
        /// such as an adjustment of -3 are stored as given.
        /// </summary>
        private int _unitInStock { get; set; }
        public int UnitInStock
        {
            get
            {
                return this._unitInStock;
            }

            set
            {
                if (this._unitInStock != value)
                {
                    this._unitInStock = value;
                    this.OnPropertyChanged("UnitInStock");
                }
            }
        }

        private int _startStock { get; set; }
        public int StartStock
        {
            get
            {
                return this._startStock;
            }

            set
            {
                if (this._startStock != value)
                {
                    this._startStock = value;
                    this.OnPropertyChanged("StartStock");
                }
            }
        }

        private int _totalNewStock { get; set; }
        public int TotalNewStock
        {
            get
            {
                return this._totalNewStock;
            }

            set
            {
                if (this._totalNewStock != value)
                {
                    this._totalNewStock = value;
                    this.OnPropertyChanged("TotalNewStock");
                }
            }
        }

        private int _totalOrder { get; set; }
        public int TotalOrder
        {
            get
            {
                return this._totalOrder;
            }

            set
            {
                if (this._totalOrder != value)
                {
                    this._totalOrder = value;
                    this.OnPropertyChanged("TotalOrder");
                }
            }
        }

        private int _totalAdjustment { get; set; }
        public int TotalAdjustment
        {
            get
            {
                return this._totalAdjustment;
            }

            set
            {
                if (this._totalAdjustment != value)
                {
                    this._totalAdjustment = value;
                    this.OnPropertyChanged("TotalAdjustment");
                }
            }
        }

        private int _totalRefunded { get; set; }
        public int TotalRefunded
        {
            get
            {
                return this._totalRefunded;
            }

            set
            {
                if (this._totalRefunded != value)
                {
                    this._totalRefunded = value;
                    this.OnPropertyChanged("TotalRefunded");
                }
            }
        }

        private int _totalOutOfStock { get; set; }
        public int TotalOutOfStock
        {
            get
            {
                return this._totalOutOfStock;
            }

            set
            {
                if (this._totalOutOfStock != value)
                {
                    this._totalOutOfStock = value;
                    this.OnPropertyChanged("TotalOutOfStock");
                }
            }
        }

        private int _totalModifierOrder { get; set; }
        public int TotalModifierOrder
        {
            get
            {
                return this._totalModifierOrder;
            }

            set
            {
                if (this._totalModifierOrder != value)
                {
                    this._totalModifierOrder = value;
                    this.OnPropertyChanged("TotalModifierOrder");
                }
            }
        }

        /// <summary>
        /// Like Price, this is decimal, so SetValue, GetValue and GetType must all treat this name
        /// as decimal too.
        /// </summary>
        private decimal _totalGrossSale { get; set; }
        public decimal TotalGrossSale
        {
            get
            {
                return this._totalGrossSale;
            }

            set
            {
                if (this._totalGrossSale != value)
                {
                    this._totalGrossSale = value;
                    this.OnPropertyChanged("TotalGrossSale");
                }
            }
        }

        /// <summary>
        /// Writes a property by name. The switch matches the exact, case-sensitive name and routes
        /// through the public setter, so the change check and OnPropertyChanged still apply. The
        /// boxed value must already have the property's exact type: a boxed long 5 sent for
        /// TotalOrder fails the (int) unboxing with InvalidCastException instead of being
        /// converted.
        /// </summary>
        protected override void SetValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // A null value casts to a null string without error, which clears Title and raises
                // the notification if Title held text.
                case "Title": this.Title = (string)value; break;
                case "ProductType": this.ProductType = (string)value; break;
                case "VariantSKU": this.VariantSKU = (string)value; break;
                case "VariantTitle": this.VariantTitle = (string)value; break;
                case "Vendor": this.Vendor = (string)value; break;
                // Unboxing needs a boxed decimal. A boxed double such as 9.99 throws
                // InvalidCastException rather than converting.
                case "Price": this.Price = (decimal)value; break;                
                case "Outlet": this.Outlet = (string)value; break;
                // Unboxing null to int throws NullReferenceException, so none of the int
                // properties can be set to null through this path.
                case "UnitInStock": this.UnitInStock = (int)value; break;                
                case "Tag": this.Tag = (string)value; break;
                case "Collection": this.Collection = (string)value; break;
                case "StartStock": this.StartStock = (int)value; break;
                case "TotalNewStock": this.TotalNewStock = (int)value; break;              
                case "TotalOrder": this.TotalOrder = (int)value; break;              
                case "TotalAdjustment": this.TotalAdjustment = (int)value; break;              
                case "TotalRefunded": this.TotalRefunded = (int)value; break;              
                case "TotalOutOfStock": this.TotalOutOfStock = (int)value; break;              
                case "TotalModifierOrder": this.TotalModifierOrder = (int)value; break;              
                case "TotalGrossSale": this.TotalGrossSale = (decimal)value; break;              
                case "Satuan": this.Satuan = (string)value; break;
                // Any name not listed, including a differently cased one such as "title", is
                // passed to ModelBase unchanged.
                default:
                    base.SetValue(propertyName, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a property by name through its public getter. Int and decimal values come back
        /// boxed, so callers must unbox them to the same type that GetType reports for that name.
        /// </summary>
        protected override object GetValue(string propertyName)
        {            
            switch (propertyName)
            {
                case "UnitInStock": return UnitInStock;
                case "Title": return Title;
                case "ProductType": return ProductType;
                case "VariantSKU": return VariantSKU;
                case "VariantTitle": return VariantTitle;
                case "Price": return Price;
                case "Vendor": return Vendor;
                case "Tag": return Tag;
                case "Collection": return Collection;
                case "StartStock": return StartStock;
                case "TotalNewStock": return TotalNewStock;
                case "TotalOrder": return TotalOrder;
                case "TotalAdjustment": return TotalAdjustment;
                case "TotalRefunded": return TotalRefunded;
                case "TotalOutOfStock": return TotalOutOfStock;
                case "TotalModifierOrder": return TotalModifierOrder;
                case "TotalGrossSale": return TotalGrossSale;
                case "Outlet": return Outlet;
                case "Satuan": return Satuan;
                // Names outside these 19 get whatever ModelBase.GetValue returns for them.
                default: return base.GetValue(propertyName);
            }       
        }

        /// <summary>
        /// Returns true for each of the 19 names that SetValue and GetValue handle. A property
        /// added to those switches but not to this one would still be readable and writable by
        /// name, yet would be reported as lacking an accessor unless ModelBase recognises it.
        /// </summary>
        protected override bool HasPropertyAccessor(string propertyName)
        {

            switch (propertyName)
            {                
                case "UnitInStock":
                    return true;                
                case "Title":
                    return true;
                case "ProductType":
                    return true;
                case "VariantSKU":
                    return true;
                case "VariantTitle":
                    return true;
                case "Price":
                    return true;
                case "Vendor":
                    return true;
                case "Outlet":
                    return true;
                case "Tag":
                    return true;                        
                case "Collection":
                    return true;                     
                case "StartStock":
                    return true;
                case "TotalNewStock":
                    return true;
                case "TotalOrder":
                    return true;
                case "TotalAdjustment":
                    return true;
                case "TotalRefunded":
                    return true;
                case "TotalOutOfStock":
                    return true;
                case "TotalModifierOrder":
                    return true;
                case "TotalGrossSale":
                    return true;
                case "Satuan":
                    return true;
                // The comparison is case-sensitive here too, so "unitinstock" is decided by
                // ModelBase and not by this switch.
                default:
                    return base.HasPropertyAccessor(propertyName);
            }
        }

        /// <summary>
        /// Maps each name to the CLR type that matches its cast in SetValue: int for the stock and
        /// count totals, decimal for Price and TotalGrossSale, and string for the rest. It takes a
        /// string parameter, so it is an overload kept separate from the parameterless
        /// object.GetType().
        /// </summary>
        protected override Type GetType(string propertyName)
        {
            switch (propertyName)
            {
                case "Title":
                    return typeof(string);
                case "ProductType":
                    return typeof(string);
                case "VariantSKU":
                    return typeof(string);
                case "VariantTitle":
                    return typeof(string);
                case "Vendor":
                    return typeof(string);
                case "Price":
                    return typeof(decimal);
                case "Outlet":
                    return typeof(string);
                case "UnitInStock":
                    return typeof(int);
                case "Tag":
                    return typeof(string);
                case "Collection":
                    return typeof(string);
                case "StartStock":
                    return typeof(int);
                case "TotalNewStock":
                    return typeof(int);
                case "TotalOrder":
                    return typeof(int);                
                case "TotalAdjustment":
                    return typeof(int);
                case "TotalRefunded":
                    return typeof(int);
                case "TotalOutOfStock":
                    return typeof(int);
                case "TotalModifierOrder":
                    return typeof(int);
                case "TotalGrossSale":
                    return typeof(decimal);
                case "Satuan":
                    return typeof(string);
                // Unknown names fall through to ModelBase, as in the other three overrides.
                default:
                    return base.GetType(propertyName);
            }
        }

    }   
}
