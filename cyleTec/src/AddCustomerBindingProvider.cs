namespace cyleTec
{
    using Intersoft.Fensalix;

    /// <summary>
    /// The binding provider class for the AddCustomer view.
    /// </summary>
    public class AddCustomerBindingProvider : BindingProvider
    {
        public AddCustomerBindingProvider()
        {
			// The customer info area is shown only while CustomerInfoVisible is true.
			AddBinding("CustomerInfoLayout", IsVisibleProperty, "CustomerInfoVisible");
			AddBinding("CustomerInfoLabel", TextProperty, "CustomerInfo");
		}
    }
}
