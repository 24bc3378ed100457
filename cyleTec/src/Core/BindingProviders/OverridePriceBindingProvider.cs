/*
 * Binds a price-override dialog: OkButton runs OkCommand, and CancelButton takes both its command
 * and its caption from the view model, through CloseCommand and CloseText.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;

namespace cyleTec.Core.BindingProviders
{
    public class OverridePriceBindingProvider : BindingProvider
    {
        /// <summary>
        /// Constructor of OverridePriceBindingProvider
        /// </summary>
        public OverridePriceBindingProvider()
        {
            this.AddBinding("OkButton", BindableProperties.CommandProperty, "OkCommand");
            this.AddBinding("CancelButton", BindableProperties.CommandProperty, "CloseCommand");
            this.AddBinding("CancelButton", BindableProperties.TextProperty, "CloseText");
        }
    }

}
