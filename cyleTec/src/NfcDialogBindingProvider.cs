/*
 * Binds the NFC dialog's customer image, name, card number and card amount. Every path goes
 * through the Item property of the binding source, so each value resolves through whatever object
 * Item holds.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class NfcDialogBindingProvider : BindingProvider
    {
        public NfcDialogBindingProvider()
        {
            AddBinding("CustomerImage",
                            BindableProperties.ImageSourceProperty,
                            "Item.CustomerImage");

            AddBinding("CustomerNameLabel",
                            BindableProperties.TextProperty,
                            "Item.CustomerName");

            AddBinding("SerialNumberLabel",
                       BindableProperties.TextProperty,
                       "Item.CardNumber");

            AddBinding("AmountLabel",
                       BindableProperties.TextProperty,
                       "Item.CardAmount");
        }
    }
}
