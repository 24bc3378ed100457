/*
 * Shows the payment success screen with a success image and localized message; Navigated adds
 * nothing to the base behavior.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Text;

namespace cyleTec.ViewModels
{
    public class CyleTecPaySuccesfullViewModel : EditorViewModelBase<CyleTecPayModel>
    {
        public CyleTecPaySuccesfullViewModel()
        {
            Item = new CyleTecPayModel();
            this.Item.Image = "success.png";
        }

        public string Message
        {
            // The localized text is looked up again on every read.
            get { return Resources.GetString("CyleTecPaySuccessfull"); }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(CyleTecPaySuccesfullFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }
}
