/*
 * Binds the yes, no and close buttons of a confirmation dialog to view-model commands with
 * matching names.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class S1ConfirmationDialogBindingProvider : BindingProvider
    {
        public S1ConfirmationDialogBindingProvider()
        {
            AddBinding("YesButton", BindableProperties.CommandProperty, "YesCommand");
            AddBinding("NoButton", BindableProperties.CommandProperty, "NoCommand");
            AddBinding("CloseButton", BindableProperties.CommandProperty, "CloseCommand");
        }
    }
}
