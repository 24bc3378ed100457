/*
 * Wires the payment dialog's named views to view model members. Each of the three buttons gets a
 * command and its own visibility flag, the dialog text gets its text, and the success, error and
 * processing images each follow a separate visibility flag.
 */
using Intersoft.Fensalix;


namespace cyleTec.Core.BindingProviders
{
    public class CyleTecPayDialogBindingProvider : BindingProvider
    {
        public CyleTecPayDialogBindingProvider()
        {
            this.AddBinding("AddSignatureButton", BindableProperties.CommandProperty, "AddSignatureCommand");
            // Visibility is bound apart from the command, so the view model can hide a button
            // without clearing the command it would run.
            this.AddBinding("AddSignatureButton", BindableProperties.IsVisibleProperty, "IsAddSignatureCommandVisible");
            this.AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            this.AddBinding("OkButton", BindableProperties.IsVisibleProperty, "IsOkCommandVisible");
            this.AddBinding("CancelButton", BindableProperties.CommandProperty, "CancelCommand");
            this.AddBinding("CancelButton", BindableProperties.IsVisibleProperty, "IsCancelCommandVisible");
            this.AddBinding("DialogText", BindableProperties.TextProperty, "DialogText");
            this.AddBinding("SuccessImage", BindableProperties.IsVisibleProperty, "IsSuccessImageVisible");
            this.AddBinding("ErrorImage", BindableProperties.IsVisibleProperty, "IsErrorImageVisible");
            this.AddBinding("ProcessingImage", BindableProperties.IsVisibleProperty, "IsProcessingImageVisible");
        }
    }
}
