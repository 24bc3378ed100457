using Intersoft.Fensalix;
using cyleTec.Services;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Represents the view-model layer of the base container that provides data and all the data-related required actions for the views used for monitoring the transaction progress when cyleTec is used in POS mode.
    /// </summary>
    public class AcceptPaymentTransactionStatusViewModel : TransactionStatusViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AcceptPaymentTransactionStatusViewModel"/> class.
        /// </summary>
        public AcceptPaymentTransactionStatusViewModel()
        {
            // Set in the constructor so the title is in place before the screen is opened;
            // everything else about the screen comes from the transaction-status base.
            Title = "Payment Finished";
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            // Only forwards to the base, so opening this screen behaves the same as the general
            // transaction-progress screen.
            base.Navigated(parameter);
        }
    }
}
