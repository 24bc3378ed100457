/*
 * Binds the master-detail form of the product list screen: online order controls for
 * hospitality_pos only, the saved cart button, the notification controls, the table and product
 * list panels, the section buttons, the store name and the peripheral status command. Unlike the
 * product list provider, this constructor adds no table, barcode or detail panel bindings.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;

namespace cyleTec.Core.BindingProviders
{
    public class ProductListMasterDetailBindingProvider : BindingProvider
    {
        public ProductListMasterDetailBindingProvider()
            : base()
        {
            // AppKind is resolved and checked once; any other app kind gets no online order
            // bindings from this provider on any device.
            if (Container.Current.Resolve<CommerceAppSettings>().AppKind == "hospitality_pos")
            {
                this.AddBinding("OnlineOrderButton", BindableProperties.IsVisibleProperty, "OnlineOrderVisible");
                this.AddBinding("OnlineOrderButton", BindableProperties.CommandProperty, "OnlineOrderCommand");
                this.AddBinding("OnlineOrderLabel", BindableProperties.IsVisibleProperty, "AppViewModel.OnlineOrderCountVisible");
                this.AddBinding("OnlineOrderLabel", BindableProperties.TextProperty, "AppViewModel.OnlineOrderLabel");
            }
            this.AddBinding("OpenOrderListButton", BindableProperties.CommandProperty, "OpenSavedCartCommand");

            this.AddBinding("NotificationLabel", BindableProperties.IsVisibleProperty, "NotificationVisible");
            this.AddBinding("NotificationLabel", BindableProperties.TextProperty, "NotificationLabel");
            this.AddBinding("NotificationButton", BindableProperties.CommandProperty, "NotifCommand");

            this.AddBinding("TableLayoutLayout", BindableProperties.IsVisibleProperty, "AppViewModel.TableLayoutVisible");
            this.AddBinding("ProductListLayout", BindableProperties.IsVisibleProperty, "AppViewModel.ProductListVisible");

            this.AddBinding("TablesButton", BindableProperties.CommandProperty, "TablesCommand");
            this.AddBinding("MenuButton", BindableProperties.CommandProperty, "MenuCommand");
            // ReservationButton is bound, but unlike in the product list provider no
            // ReservationLayout visibility is bound here.
            this.AddBinding("ReservationButton", BindableProperties.CommandProperty, "ReservationCommand");

            this.AddBinding("StoreNameLabel", BindableProperties.TextProperty, "AppViewModel.StoreName");

            // StatusButton gets only its command; no style converter is attached to it, unlike in
            // the product list provider.
            this.AddBinding("StatusButton", BindableProperties.CommandProperty, "PeripheralStatusCommand");

        }
    }
}
