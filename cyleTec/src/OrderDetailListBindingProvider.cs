/*
 * Binds an order-detail list: TableView takes its rows from Items, and each row fills three labels
 * from the item's Title, Subtitle and Value members.
 */
using Intersoft.Fensalix;

namespace cyleTec{
    public class OrderDetailListBindingProvider : BindingProvider
    {
        public OrderDetailListBindingProvider()
        {
            var itemBindingDescription = new ItemBindingDescription();

            // The label ids and member names do not line up by meaning: QuantityLabel reads Title
            // and NameLabel reads Subtitle, so source items need the quantity text in Title and
            // the name in Subtitle for rows to read correctly.
            itemBindingDescription.AddBinding("QuantityLabel",
                                              BindableProperties.TextProperty,
                                              "Title");

            itemBindingDescription.AddBinding("NameLabel",
                                              BindableProperties.TextProperty,
                                              "Subtitle");

            itemBindingDescription.AddBinding("PriceLabel",
                                              BindableProperties.TextProperty,
                                              "Value");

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
