/*
 * Binds named elements of the POS OVO QRIS dialog to view-model properties and commands by string
 * name. Visibility flags switch between the retrieving, QR, waiting, success, OK, error and
 * mark-paid layouts. Labels and buttons take their text and commands the same way.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Core;

namespace cyleTec
{
    public class PosOvoQrisDialogBindingProvider : BindingProvider
    {
        /// <summary>
        /// Each property name here must match the view-model property exactly, including the
        /// "Retreiving" spelling, or that binding has nothing to read.
        /// </summary>
        public PosOvoQrisDialogBindingProvider() {
            AddBinding("RetreivingLayout", BindableProperties.IsVisibleProperty, "RetreivingVisible");
            AddBinding("ImageView", BindableProperties.IsVisibleProperty, "BarcodeVisible");
            AddBinding("WaitingLayout", BindableProperties.IsVisibleProperty, "WaitingVisible");
            AddBinding("SuccessLayout", BindableProperties.IsVisibleProperty, "SuccessVisible");
            // The overlay filter and the button filter share TimeOutVisible, so both appear
            // together when the QR expires.
            AddBinding("opacityFilter", BindableProperties.IsVisibleProperty, "TimeOutVisible");
            AddBinding("buttonFilter", BindableProperties.IsVisibleProperty, "TimeOutVisible");
            AddBinding("RefreshButton", BindableProperties.CommandProperty, "RefreshCommand");
            // ImageView is bound twice: its visibility follows BarcodeVisible and its barcode
            // content follows Data.
            AddBinding("ImageView", BarcodeRendererProperties.DataProperty, "Data");
            AddBinding("CloseButton", BindableProperties.CommandProperty, "CloseCommand");
            AddBinding("CloseButton", BindableProperties.TextProperty, "CloseButtonText");
            AddBinding("RetreivingLabel", BindableProperties.TextProperty, "RetreivingText");
            AddBinding("SuccessLabel", BindableProperties.TextProperty, "SuccessText");
            AddBinding("WaitingLabel", BindableProperties.TextProperty, "WaitingText");
            AddBinding("OkLayout", BindableProperties.IsVisibleProperty, "OkVisible");
            // The OK button runs the same command as the close button.
            AddBinding("OkButton", BindableProperties.CommandProperty, "CloseCommand");
            AddBinding("ErrorLabel", BindableProperties.TextProperty, "ErrorMessage");
            AddBinding("ErrorLayout", BindableProperties.IsVisibleProperty, "ErrorVisible");
            AddBinding("MarkPaidLayout", BindableProperties.IsVisibleProperty, "MarkPaidVisible");
            AddBinding("MarkPaidButton", BindableProperties.CommandProperty, "MarkPaidCommand");
            AddBinding("TotalLabel", BindableProperties.TextProperty, "TotalMessage");
            AddBinding("WaitingStatusLabel", BindableProperties.TextProperty, "WaitingStatusText");
        }
    }
}
