/*
 * Binds the owner order detail page. A segmented control selects the tab, and view model flags
 * show or hide the information, details, customer, shipping, notes, cashier and register layouts.
 * Most text comes from paths under Item, while channel, address, fulfillment and payment text come
 * from the view model itself.
 */
using Intersoft.Fensalix;
using cyleTec.Converters;

namespace cyleTec
{
    public class OwnerOrderListDetailBindingProvider : BindingProvider
    {
        public OwnerOrderListDetailBindingProvider()
        {
            // The status converter turns Item.Status into style attributes; the order list uses
            // the same converter for its status labels.
            var statusConverter     = new OwnerOrderListStatusConverter();
            var uppercaseConverter  = new UppercaseConverter();

            // Two-way, so a tab tap updates CurrentTabIndex and a change in the view model moves
            // the selected tab.
            AddBinding("SegmentedView", BindableProperties.SelectedIndexProperty, "CurrentTabIndex", BindingMode.TwoWay);

            AddBinding("GeneralInformationLayout", BindableProperties.IsVisibleProperty, "InformationVisible");
            AddBinding("DetailsLayout", BindableProperties.IsVisibleProperty, "DetailsVisible");
            AddBinding("CustomerLayout", BindableProperties.IsVisibleProperty, "IsCustomerVisible");

            AddBinding("OrderNumberLabel", BindableProperties.TextProperty, "Item.OrderReference");
            AddBinding("OrderDateLabel", BindableProperties.TextProperty, "Item.ClosedDate");
            AddBinding("CashierNameLabel", BindableProperties.TextProperty, "Item.Cashier.FullName");
            // OrderStatusLabel is bound twice. Its text is Item.Status uppercased, while its style
            // comes from the raw Item.Status through the status converter, not from the uppercased
            // text.
            AddBinding("OrderStatusLabel", BindableProperties.TextProperty, new BindingDescription("Item.Status") { Converter = uppercaseConverter });
            // Channel is read from the view model rather than from Item.
            AddBinding("ChannelLabel", BindableProperties.TextProperty, "Channel");
            AddBinding("OrderStatusLabel", BindableProperties.StyleAttributesProperty, new BindingDescription("Item.Status") { Converter = statusConverter });
            AddBinding("OutletLabel", BindableProperties.TextProperty, "Item.Outlet.Name");
            AddBinding("RegisterLabel", BindableProperties.TextProperty, "Item.Register.Name");

            AddBinding("CustomerNameLabel", BindableProperties.TextProperty, "Item.Customer.FullName");

            // Email and phone each have a visibility flag next to their text binding.
            AddBinding("CustomerEmailLabel", BindableProperties.IsVisibleProperty, "CustomerEmailVisible");
            AddBinding("CustomerPhoneLabel", BindableProperties.IsVisibleProperty, "CustomerPhoneVisible");
            AddBinding("CustomerEmailLabel", BindableProperties.TextProperty, "Item.Customer.Email");
            AddBinding("CustomerPhoneLabel", BindableProperties.TextProperty, "Item.Customer.Phone");

            AddBinding("ShippingAddressLayout", BindableProperties.IsVisibleProperty, "ShippingAddressVisible");
            AddBinding("CustomeAddressLabel", BindableProperties.TextProperty, "CustomerAddress");
            AddBinding("CustomeAddressNoteLabel", BindableProperties.TextProperty, "CustomerAddressNote");

            AddBinding("UnfulfillLayout", BindableProperties.IsVisibleProperty, "UnfulfillItemsVisible");
            AddBinding("FulfillLayout", BindableProperties.IsVisibleProperty, "FulfillItemsVisible");

            AddBinding("UnfulfillTitleLabel", BindableProperties.TextProperty, "UnfulfillItemsText");
            AddBinding("FulfillTitleLabel", BindableProperties.TextProperty, "FulfillItemsText");

            AddBinding("PaymentDescriptionLabel", BindableProperties.TextProperty, "PaymentDescription");
            AddBinding("FulfillmentDescriptionLabel", BindableProperties.TextProperty, "FulfillmentDescription");

            AddBinding("NotesLayout", BindableProperties.IsVisibleProperty, "NotesVisible");
            AddBinding("NotesLabel", BindableProperties.TextProperty, "Item.Notes");

            // The cashier and register layouts share IsPosOrder, so both show or hide together.
            AddBinding("CashierLayout", BindableProperties.IsVisibleProperty, "IsPosOrder");

            AddBinding("RegisterLayout", BindableProperties.IsVisibleProperty, "IsPosOrder");
        }
    }
}
