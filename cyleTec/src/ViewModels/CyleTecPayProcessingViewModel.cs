/*
 * Shows a processing screen with the swipe image and localized processing text, using the failed
 * screen's form metadata type.
 */
using cyleTec.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Text;

namespace cyleTec.ViewModels
{
    public class CyleTecPayProcessingViewModel : EditorViewModelBase<CyleTecPayModel>
    {
        public CyleTecPayProcessingViewModel()
        {
            Item = new CyleTecPayModel();
            this.Item.Image = "swipe.png";
        }

        public string Message
        {
            get { return Resources.GetString("Processing"); }
        }

        public override Type FormMetadataType
        {
            get
            {
                // This is the same metadata type CyleTecPayFailedViewModel returns, so both
                // screens share one form description.
                return typeof(CyleTecPayFailedFormMetadata);
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }
    }
}
