/*
 * Holds one item line of an order summary, with its name, collection name, quantity, fulfilment
 * and cancellation flags, and the list of SummeryDetail rows under it. Each setter stores the
 * value and calls OnPropertyChanged with the property's name only when the value differs from the
 * stored one. BackgroundColor is computed on each read from IsCancelled in the same way as in
 * SummeryDetail, and the item's IsCancelled is kept apart from the flags on its detail rows, with
 * no code here linking them.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Drawing;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class SummeryItem : EntityBase
    {
        private string _name;
        public string Name 
        { 
            get
            {
                return _name;
            }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        private string _groupBy;

        private string _collectionName;
        public string CollectionName 
        { 
            get
            {
                return _collectionName;
            }
            set
            {
                if (_collectionName != value)
                {
                    _collectionName = value;
                    OnPropertyChanged("CollectionName");
                }
            }
        }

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


        private bool _isFulfill;
        public bool IsFulfill 
        { 
            get
            {
                return _isFulfill;
            }
            set
            {
                if (_isFulfill != value)
                {
                    _isFulfill = value;
                    OnPropertyChanged("IsFulfill");
                }
            }
        }


        private bool _isCancelled;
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

        /// <summary>
        /// Details starts as null because the constructor creates no list, so callers must assign
        /// one before adding rows to it.
        /// </summary>
        private List<SummeryDetail> _details;
        public List<SummeryDetail> Details
        { 
            get
            {
                return _details;
            }
            set
            {
                // This is a reference comparison: adding rows to or removing rows from the current
                // list raises nothing, and only assigning a different list instance raises
                // Details.
                if (_details != value)
                {
                    _details = value;
                    OnPropertyChanged("Details");
                }
            }
        }

        private StyleAttributes _backgroundColor;
        public StyleAttributes BackgroundColor
        {
            get
            {
                // Built fresh on every read with one of two fixed colors chosen by IsCancelled; no
                // BackgroundColor notification is raised here when IsCancelled changes.
                StyleAttributes s = new StyleAttributes();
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


        public SummeryItem()
        {

        }
    }
}
