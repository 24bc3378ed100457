/*
 * Binds a QRIS payment dialog made of several state layouts (retrieving, waiting, success, OK,
 * error and mark-paid), each shown by its own boolean source property. A barcode ImageView takes
 * its Data from the source. Each state's label text is also a source property, so the view model
 * alone decides which state is visible and what it says.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec{
    public class QRISDialogBindingProvider : BindingProvider
    {
        public QRISDialogBindingProvider()
        {
            AddBinding("RetreivingLayout",
                       BindableProperties.IsVisibleProperty,
                       "RetreivingVisible");

            // ImageView has two bindings, visibility from BarcodeVisible here and barcode content
            // from Data below; the latter goes through BarcodeRendererProperties, which comes from
            // the UI.Core namespace imported above.
            AddBinding("ImageView",
                       BindableProperties.IsVisibleProperty,
                       "BarcodeVisible");

            AddBinding("WaitingLayout",
                       BindableProperties.IsVisibleProperty,
                       "WaitingVisible");

            AddBinding("SuccessLayout",
                       BindableProperties.IsVisibleProperty,
                       "SuccessVisible");

            AddBinding("ImageView",
                       BarcodeRendererProperties.DataProperty,
                       "Data");

            AddBinding("CloseButton",
                       BindableProperties.CommandProperty,
                       "CloseCommand");

            AddBinding("CloseButton",
                       BindableProperties.TextProperty,
                       "CloseButtonText");

            AddBinding("RetreivingLabel",
                       BindableProperties.TextProperty,
                       "RetreivingText");

            AddBinding("SuccessLabel",
                       BindableProperties.TextProperty,
                       "SuccessText");

            AddBinding("WaitingLabel",
                       BindableProperties.TextProperty,
                       "WaitingText");

            AddBinding("OkLayout",
                       BindableProperties.IsVisibleProperty,
                       "OkVisible");

            // OkButton and CloseButton both trigger CloseCommand, so they differ only in their
            // layouts and text; CloseButton's caption comes from CloseButtonText.
            AddBinding("OkButton",
                       BindableProperties.CommandProperty,
                       "CloseCommand");

            AddBinding("ErrorLabel",
                       BindableProperties.TextProperty,
                       "ErrorMessage");

            AddBinding("ErrorLayout",
                       BindableProperties.IsVisibleProperty,
                       "ErrorVisible");

            // Mark-paid is a separate path from closing: the layout is shown by MarkPaidVisible
            // and its button runs MarkPaidCommand.
            AddBinding("MarkPaidLayout",
                       BindableProperties.IsVisibleProperty,
                       "MarkPaidVisible");

            AddBinding("MarkPaidButton",
                       BindableProperties.CommandProperty,
                       "MarkPaidCommand");
            AddBinding("TotalLabel", BindableProperties.TextProperty, "TotalMessage");
        }
    }
}
