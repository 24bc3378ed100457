/*
 * Holds a name and a phone number for a WhatsApp form; each setter raises a change only when its
 * value differs.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    public class WhatsAppFormModel : ModelBase
    {
        #region Models
        private string _phone;
        private string _name;

        public WhatsAppFormModel()
        {

        }

        /// <summary>
        /// The single argument, though named note, is stored as Phone through its setter, so a
        /// non-null value raises a Phone change; Name stays null.
        /// </summary>
        public WhatsAppFormModel(string note)
        {
            this.Phone = note;
        }

        public string Name
        {
            get { return this._name; }

            set
            {
                if (this._name != value)
                {
                    this._name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        public string Phone
        {
            get { return this._phone; }

            set
            {
                if (this._phone != value)
                {
                    this._phone = value;
                    this.OnPropertyChanged("Phone");
                }
            }
        } 
        #endregion
    }
}
