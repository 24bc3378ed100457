/*
 * Editor view model for entering a gift card top-up amount. It uses EditQuantityModel as its item
 * and GiftCardTopupAmountFormMetadata for its form.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.Services;

namespace cyleTec.ViewModels
{
    public class GiftCardTopupAmountViewModel : EditorViewModelBase<EditQuantityModel>
    {
        public override Type FormMetadataType
        {
            get
            {
                return typeof (GiftCardTopupAmountFormMetadata);
            }
        }

        public GiftCardTopupAmountViewModel ()
        {
            // The item is created in the constructor, so the form has a model to bind to from the
            // start.
            Item = new EditQuantityModel ();
        }

        public override void Navigated (NavigatedParameter parameter)
        {
            base.Navigated (parameter);
        }
    }
}
