/*
 * Binds the quantity dialog's OK and cancel buttons, each to a command and a caption from the view
 * model. The cancel button runs CloseCommand and shows CloseText.
 */
using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class QuantityBindingProvider : BindingProvider
    {
        public QuantityBindingProvider()
        {
            this.AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            this.AddBinding("OkButton", BindableProperties.TextProperty, "OkText");

            this.AddBinding("CancelButton", BindableProperties.CommandProperty, "CloseCommand");
            this.AddBinding("CancelButton", BindableProperties.TextProperty, "CloseText");
        }
    }
}
