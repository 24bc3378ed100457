/*
 * Extension methods that adjust an Order using objects resolved from the app container.
 * CheckOutletId hands the order to the order view model's outlet check, and CheckFulfillmentStatus
 * rewrites one fulfillment status for two app kinds.
 */
using cyleTec.DomainModels;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services;
using Intersoft.AppFramework;

namespace cyleTec
{
    public static class OrderExtension
    {
        public static void CheckOutletId(this Order order)
        {
            var orderService = Container.Current.Resolve<OrderViewModel>();
            orderService.CheckOrderOutletId(order);
        }

        public static void CheckFulfillmentStatus(this Order order)
        {
            var settings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            // Any other app kind or status leaves the order untouched. For example, a
            // hospitality_pos order in send_to_kitchen becomes fire.
            if (settings.AppKind == "fb_express" || settings.AppKind == "hospitality_pos")
            {
                if (order.FulfillmentStatus == "send_to_kitchen")
                {
                    order.FulfillmentStatus = "fire";
                }
            }
        }
    }
}
