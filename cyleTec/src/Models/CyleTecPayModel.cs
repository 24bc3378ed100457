/*
 * Holds the state of a card payment prompt: an amount and a maximum amount, a mode picked from a
 * fixed option list, a signature as bytes, an image string and a separate JalraniaSignature
 * string. Each property setter stores the value and raises a change notification only when the new
 * value differs, so bound views refresh only on real changes.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using System.Collections.ObjectModel;

namespace cyleTec.Models
{
    public class CyleTecPayModel : ModelBase
    {
        #region Models
        string _jalraniaSignature;
        decimal _amount;
        decimal _maxAmount;
        string _image;
        byte[] _signature;
        string _mode;
        ObservableCollection<string> _options;

        /// <summary>
        /// Both constructors fill Options with the same four mode strings in the same order; Mode
        /// stays null until a caller sets it.
        /// </summary>
        public CyleTecPayModel()
        {
            var modes = new ObservableCollection<string>();
            modes.Add("Debit");
            modes.Add("Credit Pin");
            modes.Add("Credit Signature");
            modes.Add("International credit/debit card");

            Options = modes;
        }
        public CyleTecPayModel(decimal amount)
        {
            var modes = new ObservableCollection<string>();
            modes.Add("Debit");
            modes.Add("Credit Pin");
            modes.Add("Credit Signature");
            modes.Add("International credit/debit card");

            Options = modes;
            // Amount is set through its setter, so a change is raised only when amount differs
            // from the default 0; new CyleTecPayModel(0m) raises none, and MaxAmount stays 0
            // either way.
            Amount = amount;
        }
        public string JalraniaSignature
        {
            get { return this._jalraniaSignature; }

            set
            {
                if (this._jalraniaSignature != value)
                {
                    this._jalraniaSignature = value;
                    this.OnPropertyChanged("JalraniaSignature");
                }
            }
        } 
        #endregion

        #region Properties
        public ObservableCollection<string> Options
        {
            get { return _options; }
            set
            {
                if (_options != value)
                {
                    _options = value;
                    this.OnPropertyChanged("Options");
                }
            }
        }
        public string Mode
        {
            get { return this._mode; }

            set
            {
                if (this._mode != value)
                {
                    this._mode = value;
                    this.OnPropertyChanged("Mode");
                }
            }
        }
        public byte[] Signature
        {
            get { return this._signature; }

            set
            {
                // For a byte array, != compares references: assigning a new array with identical
                // bytes still raises Signature, while editing the current array in place raises
                // nothing.
                if (this._signature != value)
                {
                    this._signature = value;
                    this.OnPropertyChanged("Signature");
                }
            }
        }
        public string Image
        {
            get { return this._image; }

            set
            {
                if (this._image != value)
                {
                    this._image = value;
                    this.OnPropertyChanged("Image");
                }
            }
        }
        public decimal Amount
        {
            get { return this._amount; }

            set
            {
                // Decimal equality ignores scale, so setting 1.00m after 1.0m counts as equal,
                // raises nothing and keeps the stored 1.0m.
                if (this._amount != value)
                {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }

        public decimal MaxAmount
        {
            get { return this._maxAmount; }

            set
            {
                if (this._maxAmount != value)
                {
                    this._maxAmount = value;
                    this.OnPropertyChanged("MaxAmount");
                }
            }
        } 
        #endregion
    }    
}
