/*
 * Holds one activation code string and raises an "ActivationCode" change notification when it is
 * set.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.ModelServices;

namespace cyleTec.Models
{
    public class ActivationFormModel : ModelBase
    {
        public string ActivationCode
        {
            get
            {
                return this._activationCode;
            }
            set
            {
                // The notification is skipped when the new value equals the current one, so
                // assigning the same code again raises nothing.
                if (this._activationCode != value)
                {
                    this._activationCode = value;
                    this.OnPropertyChanged("ActivationCode");
                }
            }
        }


        #region Private Data Members

        private string _activationCode;

        #endregion // Private Data Members
    }
}
