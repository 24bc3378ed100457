/*
 * Plain settings models for an outlet's online store, with no behavior of their own.
 * OnlineStoreSettingModel, an EntityBase, holds storefront, SEO, tracking, notification and
 * shipping options, and nests a CheckoutConfiguration and an AbandonedCartNotificationSetting.
 * AddressPropertyModel extends ModelBase with district, state, coordinate and contact fields.
 * Value-typed flags and counts fall back to false or 0, so a newly created model has every feature
 * switched off.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// One entity per outlet, keyed by OutletId. Nested CheckoutConfiguration and
	/// AbandonedCartNotification start as null.
	/// </summary>
	public class OnlineStoreSettingModel : EntityBase
    {
        public string Theme { get; set; }
        public Guid OutletId { get; set; }
        public bool EnableOnlineStore { get; set; }
        /// <summary>
        /// Nested as one object, so checkout options are read and replaced together. Callers must
        /// test it for null before reading any member.
        /// </summary>
        public CheckoutConfiguration CheckoutConfiguration { get; set; }
        public string StoreFrontPreference { get; set; }
        public string StoreFrontURL { get; set; }
        public string StoreFrontLogo { get; set; }
        public bool AccountPortalEnabled { get; set; }
        public string AccountPortalURL { get; set; }
        /// <summary>
        /// Both are free-form strings. Nothing here checks that DefaultWeightUnit fits the chosen
        /// UnitSystem.
        /// </summary>
        public string UnitSystem { get; set; }
        public string DefaultWeightUnit { get; set; }
        public bool IsDataInitialized { get; set; }
        public bool EnableRestockNotification { get; set; }
        public bool EnableLowStockNotification { get; set; }
        /// <summary>
        /// Effective only alongside EnableLowStockNotification. A value of 0 is the default when
        /// unset.
        /// </summary>
        public int LowStockThreshold { get; set; }
        /// <summary>
        /// The property name drops the Setting suffix of its type. While this object is null,
        /// IsEnabled cannot be read at all, so callers must handle a missing object separately from
        /// a disabled one.
        /// </summary>
        public AbandonedCartNotificationSetting AbandonedCartNotification { get; set; }
        public string HomePageTitle { get; set; }
        public string HomePageDescription { get; set; }
        public string GeneralPageTitle { get; set; }
        public string GeneralPageDescription { get; set; }
        public string Favicon { get; set; }
        public string AppIdiOS { get; set; }
        public string AppIdAndroid { get; set; }
        public bool EnableSEO { get; set; }
        public bool EnableGoogleAnalytics { get; set; }
        /// <summary>
        /// The tracking codes and ids are stored whether or not their Enable flag is set. The flags
        /// alone decide use.
        /// </summary>
        public string GoogleAnalyticsCode { get; set; }
        public bool EnableGoogleTags { get; set; }
        public string GoogleTagsCode { get; set; }
        public bool EnableFacebookPixel { get; set; }
        public string FacebookPixelId { get; set; }
        public bool EnableDropship { get; set; }
        /// <summary>
        /// Kept as one string rather than an AddressPropertyModel, so it carries no state id or
        /// coordinate.
        /// </summary>
        public string ShippingLabelOriginAddress { get; set; }
        public bool AllowMultiOutletDelivery { get; set; }
        public bool EnablePaymentReminderNotification { get; set; }
        /// <summary>
        /// A non-nullable TimeSpan, so an unset value is TimeSpan.Zero, not absent.
        /// </summary>
        public TimeSpan PaymentReminderTrigger { get; set; }
    }

    /// <summary>
    /// Unlike CheckoutConfiguration, this class does not derive from ModelBase.
    /// </summary>
    public class AbandonedCartNotificationSetting
    {
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Whole hours only; defaults to 0 when unset.
        /// </summary>
        public int IntervalHour { get; set; }
    }


    public partial class AddressPropertyModel : ModelBase
    {
        public string District { get; set; }
        /// <summary>
        /// An int, so an unset state reads as 0 rather than missing, unlike the string fields here,
        /// which stay null.
        /// </summary>
        public int StateId { get; set; }
        /// <summary>
        /// Reference typed, so an address can exist without a coordinate.
        /// </summary>
        public GPSCoordinate Coordinate { get; set; }
        public string Email { get; set; }
        public string Link { get; set; }
        public string Notes { get; set; }
        public string PointofInterest { get; set; }
    }

    public class CheckoutConfiguration : ModelBase
    {
        public string CustomerPreference { get; set; }
        public string NameRequirement { get; set; }
        public string UserIdentification { get; set; }
        /// <summary>
        /// These status fields are plain strings with no validation here, so any value is stored as
        /// given.
        /// </summary>
        public string PrimaryAddressStatus { get; set; }
        public string SecondAddressStatus { get; set; }
        public string PhoneNumberStatus { get; set; }
        public bool SameShipAddress { get; set; }
        public string PaidOrderBehavior { get; set; }
        public string AdditionalScripts { get; set; }
        public string CheckoutColor { get; set; }
        public string CheckoutLogo { get; set; }
        /// <summary>
        /// Defaults to false, so the coupon field stays off until it is set.
        /// </summary>
        public bool ShowCouponCode { get; set; }
        public string DefaultNotes { get; set; }
        public string PaymentSuccessGreeting { get; set; }
    }
}
