namespace cyleTec
{
    using Intersoft.Fensalix;

    /// <summary>
    /// The binding provider class for the MarkPaidConfirm view.
    /// </summary>
    public class MarkPaidConfirmBindingProvider : BindingProvider
    {
        /// <summary>
        /// The dialog offers just two outcomes, continue or cancel.
        /// </summary>
        public MarkPaidConfirmBindingProvider()
        {
			AddBinding("ContinueButton", CommandProperty, "ContinueCommand");
			AddBinding("CancelButton", CommandProperty, "CancelCommand");
		}
    }
}
