/*
 * Binds a dialog with only waiting and success states: each state's layout visibility and label
 * text come from the source, and the barcode ImageView takes its Data from the Data property.
 * Unlike the QRIS dialog, it binds no commands and no visibility for ImageView.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec{
    public class YapDialogBindingProvider : BindingProvider
    {
        public YapDialogBindingProvider()
        {
            AddBinding("WaitingLayout",
                       BindableProperties.IsVisibleProperty,
                       "WaitingVisible");

            AddBinding("SuccessLayout",
                       BindableProperties.IsVisibleProperty,
                       "SuccessVisible");

            AddBinding("ImageView",
                       BarcodeRendererProperties.DataProperty,
                       "Data");

            AddBinding("SuccessLabel",
                       BindableProperties.TextProperty,
                       "SuccessText");

            AddBinding("WaitingLabel",
                       BindableProperties.TextProperty,
                       "WaitingText");
        }
    }
}
