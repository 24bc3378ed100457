/*
 * Binds the single infoLabel text to the view model's Info property.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class LoyaltyInputBindingProvider : BindingProvider
    {
        public LoyaltyInputBindingProvider()
        {
            AddBinding("infoLabel", BindableProperties.TextProperty, "Info");
        }
    }
}
