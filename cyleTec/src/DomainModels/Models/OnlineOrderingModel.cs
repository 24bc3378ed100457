/*
 * Configures online ordering: which fulfillment methods are allowed and the options for pickup,
 * dine-in, delivery and checkout. GetEnabledFulfillmentMethods turns the four Allow flags into
 * code strings, and the small classes below hold per-method options, with nullable members where a
 * value may be absent.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Models
{
    public class OnlineOrderingModel : AppDataPropertiesModel
    {
        public string CallDriverWhen { get; set; }
        public bool AllowPickup { get; set; }
        public bool AllowDelivery { get; set; }
        public bool AllowDineIn { get; set; }
        public bool AllowTakeAway { get; set; }
        public PickupSetting PickupSettings { get; set; }
        public DineInSetting DineInSettings { get; set; }
        public DeliverySetting DeliverySettings { get; set; }
        public bool ShowOutletinHome { get; set; }
        public bool AutoSelectNearestOutlet { get; set; }
        public AdditionalCheckoutSetting CheckoutSetting { get; set; }
        /// <summary>
        /// Builds the array in a fixed order, pick_up, delivery, dine_in, take_away, adding only
        /// allowed ones; e.g. AllowDelivery and AllowTakeAway true gives delivery then take_away.
        /// All false gives an empty array, never null.
        /// </summary>
        public string[] GetEnabledFulfillmentMethods()
        {
            var result = new List<string>();
            if (AllowPickup) result.Add("pick_up");
            if (AllowDelivery) result.Add("delivery");
            if (AllowDineIn) result.Add("dine_in");
            if (AllowTakeAway) result.Add("take_away");
            return result.ToArray();
        }
        /// <summary>
        /// Nullable, so unset stays distinct from false.
        /// </summary>
        public bool? IsSplitItem { get; set; }
    }

    /// <summary>
    /// Pickup options; the nullable interval, grace time, order count and day limits stay null when
    /// unset, unlike the two plain bool flags.
    /// </summary>
    public class PickupSetting
    {
        public bool? RequireOutletSelection { get; set; }
        public System.TimeSpan? PickupInterval { get; set; }
        public System.TimeSpan? MinGraceTime { get; set; }
        public int? MaxOrderPerPickupTime { get; set; }
        public List<PickupOutletSetting> Outlets { get; set; }
        public bool EnableScheduledPickup { get; set; }
        public bool DisablePickupNow { get; set; }
        public int? MaxPickupDate { get; set; }
        public int? MinPickupDate { get; set; }
    }
    /// <summary>
    /// Delivery scheduling options, shaped like the scheduling fields of PickupSetting.
    /// </summary>
    public class DeliverySetting
    {
        public bool EnableScheduledDelivery { get; set; }
        public bool DisableDeliverNow { get; set; }
        public int? MaxDeliveryDate { get; set; }
        public int? MinDeliveryDate { get; set; }
    }

    public class DineInSetting
    {
        public string TablePrefix { get; set; }
        public bool AllowOpenBill { get; set; }
        public bool AllowInStorePayment { get; set; }
        public bool DisableReviewBillAndPay { get; set; }
    }

    /// <summary>
    /// One outlet in the pickup list; RegisterId is optional, OutletId is not nullable.
    /// </summary>
    public class PickupOutletSetting
    {
        public System.Guid OutletId { get; set; }
        public string Name { get; set; }
        public System.Guid? RegisterId { get; set; }
        public bool AllowOnlineOrdering { get; set; }
    }

    /// <summary>
    /// Checkout rule with an on/off flag, a decimal minimum order amount and a free-text
    /// ApplicableTo.
    /// </summary>
    public class AdditionalCheckoutSetting
    {
        public bool IsEnabled { get; set; }
        public decimal MinimumOrderAmount { get; set; }
        public string ApplicableTo { get; set; }
    }
}
