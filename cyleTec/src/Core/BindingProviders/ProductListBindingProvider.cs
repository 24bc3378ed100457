/*
 * Builds the bindings for the product list screen: the table layout, product list and reservation
 * panels, the product table, barcode input, peripheral status, the user header, placeholders, a
 * panel for the selected order line and a bundle promotion panel. Some bindings depend on values
 * read once in the constructor: the CommerceAppSettings AppKind decides whether online order
 * controls are bound, and the device kind adds bindings that apply only on phones. Paths go to the
 * view model itself, to AppViewModel or to OrderViewModel.
 */
using cyleTec.Converters;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using System;

namespace cyleTec.Core.BindingProviders
{
    public class ProductListBindingProvider : BindingProvider
    {
        public ProductListBindingProvider()
            : base()
        {
            // The settings are resolved once and reused by both AppKind checks below.
            var appSetting = Container.Current.Resolve<CommerceAppSettings>();
            // For fb_express the online order button and count label are bound on every device
            // kind; for hospitality_pos they are bound only on phones, in the branch at the end.
            if (appSetting.AppKind == "fb_express")
            {
                this.AddBinding("OnlineOrderButton", BindableProperties.IsVisibleProperty, "OnlineOrderVisible");
                this.AddBinding("OnlineOrderButton", BindableProperties.CommandProperty, "OnlineOrderCommand");
                this.AddBinding("OnlineOrderLabel", BindableProperties.IsVisibleProperty, "AppViewModel.OnlineOrderCountVisible");
                this.AddBinding("OnlineOrderLabel", BindableProperties.TextProperty, "AppViewModel.OnlineOrderLabel");
            }
            this
            .AddBinding("TableLayoutLayout", BindableProperties.IsVisibleProperty, "AppViewModel.TableLayoutVisible")
            .AddBinding("ProductListLayout", BindableProperties.IsVisibleProperty, "AppViewModel.ProductListVisible")
            .AddBinding("ReservationLayout", BindableProperties.IsVisibleProperty, "AppViewModel.UpcomingListVisible")

            .AddBinding("TablesButton", BindableProperties.CommandProperty, "TablesCommand")
            .AddBinding("MenuButton", BindableProperties.CommandProperty, "MenuCommand")
            .AddBinding("ReservationButton", BindableProperties.CommandProperty, "ReservationCommand")

            .AddBinding("TableView", BindableProperties.ItemsSourceProperty, "Items")
            .AddBinding("TableView", BindableProperties.SelectedCommandProperty, "SelectedCommand", BindingMode.TwoWay)
            .AddBinding("TableView", BindableProperties.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay)
            .AddBinding("TableView", BindableProperties.SelectedItemsProperty, "SelectedItems", BindingMode.TwoWay)
            .AddBinding("TableView", BindableProperties.IsBatchUpdatingProperty, "IsBatchUpdating")

            .AddBinding("Text1", BindableProperties.TextProperty, new BindingDescription("BarcodeResult", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged))
            .AddBinding("Text2", BindableProperties.TextProperty, new BindingDescription("BarcodeResult", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged))
            .AddBinding("ScanButton", BindableProperties.CommandProperty, "ScanCommand")
            .AddBinding("TestButton", BindableProperties.CommandProperty, "TestCommand")

            .AddBinding("GridButton", BindableProperties.CommandProperty, "GridCommand")
            .AddBinding("ListButton", BindableProperties.CommandProperty, "ListCommand")
            .AddBinding("CategoryButton", BindableProperties.CommandProperty, "ChangeCategoryCommand")

            .AddBinding("StatusButton", BindableProperties.CommandProperty, "PeripheralStatusCommand");

            PeripheralStatusConverter statusConverter = new PeripheralStatusConverter();
            // The path "." hands the binding source itself to PeripheralStatusConverter, so the
            // button style is computed from the whole source object rather than from one property.
            this.AddBinding("StatusButton", BindableProperties.StyleAttributesProperty, new BindingDescription(".") { Converter = statusConverter });

            this.AddBinding("UserImage", BindableProperties.ImageSourceProperty, "UserImage");

            this.AddBinding("UserName", BindableProperties.TextProperty, "AppViewModel.ActiveUser.FullName");

            // LargeDataEnable drives both the placeholder image and the large data layout, so the
            // two appear and disappear together; the image itself comes from StoreImage.
            this.AddBinding("PlaceHolderImage", BindableProperties.IsVisibleProperty, "AppViewModel.LargeDataEnable");
            this.AddBinding("LargeDataLayout", BindableProperties.IsVisibleProperty, "AppViewModel.LargeDataEnable");
            // The not-found, placeholder and product detail panels are each switched by a separate
            // OrderViewModel flag; which one shows at a time is left to the view model.
            this.AddBinding("NotFoundPlaceHolderLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.NotFoundPlaceholderVisible");
            this.AddBinding("PlaceHolderLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.PlaceholderVisible");
            this.AddBinding("ProductDetailLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.ProductDetailVisible");
            this.AddBinding("PlaceHolderImage", BindableProperties.ImageSourceProperty, "AppViewModel.StoreImage");

            this.AddBinding("BackButton", BindableProperties.CommandProperty, "BackCommand");
            this.AddBinding("DetailButton", BindableProperties.CommandProperty, "DetailCommand");
            // The detail panel reads OrderViewModel.SelectedOrderDetail, so its labels follow
            // whichever order line is selected.
            this.AddBinding("ProductName", BindableProperties.TextProperty, "OrderViewModel.SelectedOrderDetail.ProductName");
            this.AddBinding("ProductVariantName", BindableProperties.IsVisibleProperty, "OrderViewModel.SelectedOrderDetail.VariantVisible");
            this.AddBinding("ProductVariantName", BindableProperties.TextProperty, "OrderViewModel.SelectedOrderDetail.Variant");
            this.AddBinding("ProductPrice", BindableProperties.TextProperty, "OrderViewModel.SelectedOrderDetail.BasePrice");
            this.AddBinding("ProductImage", BindableProperties.ImageSourceProperty, "OrderViewModel.SelectedOrderDetail.Product.DefaultDetailImage");
            this.AddBinding("RemoveButton", BindableProperties.IsVisibleProperty, "OrderViewModel.RemoveDetailVisible");
            // RemoveButton is shown by RemoveDetailVisible but runs EditDetailCommand.
            this.AddBinding("RemoveButton", BindableProperties.CommandProperty, "OrderViewModel.EditDetailCommand");
            // Two-way with PropertyChanged, each step of the up-down control writes DetailQuantity
            // of the selected line straight away, and a change in the model moves the control.
            this.AddBinding("QuantityUpDown", BindableProperties.ValueProperty, new BindingDescription("OrderViewModel.SelectedOrderDetail.DetailQuantity", BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));

            this.AddBinding("PromoLayout", BindableProperties.IsVisibleProperty, "OrderViewModel.PromoDetailVisible");
            this.AddBinding("PromoDetailLabel", BindableProperties.TextProperty, "OrderViewModel.PromoDetailText");

            // The bundle image and name come through OrderViewModel.PromoBundleProduct, while
            // AddBundleButton's command sits on the view model itself.
            this.AddBinding("ProductBundleImage", BindableProperties.ImageSourceProperty, "OrderViewModel.PromoBundleProduct.DefaultDetailImage");
            this.AddBinding("ProductBundleText", BindableProperties.TextProperty, "OrderViewModel.PromoBundleProduct.ProductHeader.Name");
            this.AddBinding("AddBundleButton", BindableProperties.CommandProperty, "PromoBundleCommand");

            // These converters are created after the earlier bindings, so only the bundle and
            // phone price bindings below use them.
            var currencyConverter = new CurrencyFormatConverter();
            var priceBeforeStyleConverter = new PriceBeforeLabelStyleConverter();

            this.AddBinding("ProductBundlePriceBefore", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.PromoBundlePriceBefore") { Converter = currencyConverter });
            this.AddBinding("ProductBundlePriceAfter", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.PromoBundlePriceAfter") { Converter = currencyConverter });
            // ProductBundlePriceBefore gets its text and its style from the same
            // PromoBundlePriceBefore value through two different converters.
            this.AddBinding("ProductBundlePriceBefore", BindableProperties.StyleAttributesProperty, new BindingDescription("OrderViewModel.PromoBundlePriceBefore") { Converter = priceBeforeStyleConverter });

            // The device kind is read once at construction; on a phone the provider also binds the
            // submit and clear buttons, the item count and total labels, and the notification
            // controls.
            if (ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Phone)
            {
                this.AddBinding("PhoneSubmitButton", BindableProperties.CommandProperty, new BindingDescription("OpenCartCommand"));
                this.AddBinding("TotalItemLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.TotalItemString"));
                this.AddBinding("TotalItemValueLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.Title"));
                // TotalPrice goes through the currency converter, while TotalItemValueLabel shows
                // OrderViewModel.Title without a converter.
                this.AddBinding("TotalPriceValueLabel", BindableProperties.TextProperty, new BindingDescription("OrderViewModel.TotalPrice") { Converter = currencyConverter });
                this.AddBinding("ClearButton", BindableProperties.CommandProperty, "OrderViewModel.ClearCommand");

                this.AddBinding("NotificationLabel", BindableProperties.IsVisibleProperty, "NotificationVisible");
                this.AddBinding("NotificationLabel", BindableProperties.TextProperty, "NotificationLabel");
                this.AddBinding("NotificationButton", BindableProperties.CommandProperty, "NotifCommand");

                // This repeats the fb_express online order bindings for hospitality_pos, but only
                // inside the phone branch.
                if (appSetting.AppKind == "hospitality_pos")
                {
                    this.AddBinding("OnlineOrderButton", BindableProperties.IsVisibleProperty, "OnlineOrderVisible");
                    this.AddBinding("OnlineOrderButton", BindableProperties.CommandProperty, "OnlineOrderCommand");
                    this.AddBinding("OnlineOrderLabel", BindableProperties.IsVisibleProperty, "AppViewModel.OnlineOrderCountVisible");
                    this.AddBinding("OnlineOrderLabel", BindableProperties.TextProperty, "AppViewModel.OnlineOrderLabel");
                }
            }
        }
    }
}
