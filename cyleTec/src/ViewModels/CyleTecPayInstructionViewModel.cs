/*
 * Shows the card swipe instruction screen, with a swipe image and localized instruction text;
 * Navigated adds nothing to the base behavior.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Text;

namespace cyleTec.ViewModels
{
    public class CyleTecPayInstructionViewModel : EditorViewModelBase<CyleTecPayModel>
    {
        public CyleTecPayInstructionViewModel()
        {
            Item = new CyleTecPayModel();
            this.Item.Image = "swipe.png";
        }

        public string Message
        {
            // The localized text is looked up again on every read.
            get { return Resources.GetString("CyleTecPayInstruction"); }
        }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(CyleTecPayInstructionFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }
}
