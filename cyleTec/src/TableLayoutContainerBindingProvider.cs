/*
 * Binds a table layout container. The visibility of the seated and upcoming list containers comes
 * from the AppViewModel path, and buttons bind the take-away, show, hide, table-loading,
 * fill-with-order and dummy-order commands. The reservation controls bind to visibility flags, and
 * the left reservation tab container is bound only on tablets.
 */
using Intersoft.Fensalix;
using cyleTec.Business.Services;

namespace cyleTec
{
    public class TableLayoutContainerBindingProvider : BindingProvider
    {
        public TableLayoutContainerBindingProvider()
        {
            AddBinding("SeatedListContainer", BindableProperties.IsVisibleProperty, "AppViewModel.SeatedListVisible");
            AddBinding("UpcomingListContainer", BindableProperties.IsVisibleProperty, "AppViewModel.UpcomingListVisible");
            AddBinding("TakeAwayButton", BindableProperties.CommandProperty, "TakeAwayCommand");
            AddBinding("ShowButton", BindableProperties.CommandProperty, "ShowCommand");
            AddBinding("HideButton", BindableProperties.CommandProperty, "HideCommand");

            // The device kind is checked once when the provider is built, and on other devices
            // ReservationLeftTabContainer gets no visibility binding.
            if (ServiceProvider.GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Tablet)
            {
                AddBinding("ReservationLeftTabContainer", BindableProperties.IsVisibleProperty, "ReservationVisible");
            }

            AddBinding("AddReservationFAB", BindableProperties.IsVisibleProperty, "AddVisible");

            AddBinding("LoadTableDataAfterRenderButton", BindableProperties.CommandProperty, "LoadTableDataAfterRenderCommand");
            AddBinding ("FillTableWithOrderButton", BindableProperties.CommandProperty, "FillTableWithOrderCommand");
            AddBinding("GenerateDummyOrderButton", BindableProperties.CommandProperty, "GenerateDummyOrderCommand");
        }
    }
}
