/*
 * Binds the form that adds a product to a count. Product name and quantity are two-way, and the
 * check and scanner buttons run view-model commands.
 */
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{

    public class OpnameProductAddBindingProvider : BindingProvider
    {
        public OpnameProductAddBindingProvider ()
        {
            this.AddBinding("Name", BindableProperties.TextProperty, "ProductName", BindingMode.TwoWay);
            this.AddBinding("QuantityEditText", BindableProperties.TextProperty, "Quantity", BindingMode.TwoWay);
            this.AddBinding("CheckButton", BindableProperties.CommandProperty, "AddCommand");
            this.AddBinding("TitleBar", BindableProperties.TextProperty, "Title");
            this.AddBinding("ScannerAddButton", BindableProperties.CommandProperty, "ScannerCommand");
            // The barcode binding updates its source on each property change, so a scanned or
            // typed value reaches the view model at once.
            this.AddBinding("SKU", BindableProperties.TextProperty, new BindingDescription("ProductBarcode", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
        }
    }
}
