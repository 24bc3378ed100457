/*
 * Binds an order-properties list: TableView takes its rows from Items, and each row shows two
 * texts, Title in NameLabel and Value in PriceLabel.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class OrderPropertiesBindingProvider : BindingProvider
    {
        public OrderPropertiesBindingProvider()
        {
            var itemBindingDescription = new ItemBindingDescription();

            itemBindingDescription.AddBinding("NameLabel",
                                              BindableProperties.TextProperty,
                                              "Title");

            itemBindingDescription.AddBinding("PriceLabel",
                                              BindableProperties.TextProperty,
                                              "Value");

            // Uses the same row pattern as the order-detail list but without a quantity column;
            // the row description is fully built before it is attached at
            // ItemTemplateBindingProperty below.
            AddBinding("TableView",
                       BindableProperties.ItemsSourceProperty,
                       "Items");

            AddBinding("TableView",
                       BindableProperties.ItemTemplateBindingProperty,
                       itemBindingDescription,
                       true);

        }
    }
}
