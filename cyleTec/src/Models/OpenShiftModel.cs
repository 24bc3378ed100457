/*
 * Carries the inputs for opening a shift: a float amount plus name and note strings. Only
 * FloatAmount raises a change notification, and only when its value differs; Name and Note are
 * auto-properties that notify nothing when set.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;

namespace cyleTec.Models
{
    public class OpenShiftModel : ModelBase
    {
        #region Models
        decimal _floatAmount;

        public decimal FloatAmount
        {
            get { return this._floatAmount; }
            set
            {
                if (this._floatAmount != value)
                {
                    this._floatAmount = value;
                    OnPropertyChanged("FloatAmount");
                }
            }
        }        
        public string Name { get; set; }
        public string Note { get; set; }
        #endregion
        public OpenShiftModel()
        {
        }
    }
}
