/*
 * Binds a status dialog with loading, success, PIN-failure and top-up-failure layouts, each
 * toggled by its own flag, plus an error message and yes, no and ok buttons.
 */
using Intersoft.Fensalix;

namespace cyleTec
{
    public class S1StatusDialogBindingProvider : BindingProvider
    {
        public S1StatusDialogBindingProvider()
        {
            // The four flags are independent, so the view model decides which layout is showing.
            AddBinding("LoadingLayout", BindableProperties.IsVisibleProperty, "IsLoading");
            AddBinding("SuccessLayout", BindableProperties.IsVisibleProperty, "IsSuccess");
            AddBinding("PinFailedLayout", BindableProperties.IsVisibleProperty, "IsPinFailed");
            AddBinding("TopUpFailedLayout", BindableProperties.IsVisibleProperty, "IsTopUpFailed");

            AddBinding("ErrorMessage", BindableProperties.TextProperty, "ErrorMessage");

            AddBinding("YesButton", BindableProperties.CommandProperty, "YesCommand");
            AddBinding("NoButton", BindableProperties.CommandProperty, "NoCommand");
            AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
        }
    }
}
