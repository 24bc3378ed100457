/*
 * Binds only the signature view's save and clear buttons, each to a command on the view model.
 */
using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class JalraniaSignatureBindingProvider : BindingProvider
    {
        public JalraniaSignatureBindingProvider()
        {
            this.AddBinding("btnSave", BindableProperties.CommandProperty, "SaveCommand");
            this.AddBinding("btnClear", BindableProperties.CommandProperty, "ClearCommand");
        }
    }
}
