/*
 * Declares plain settings and result classes that hold data through auto-properties and carry no
 * logic, so there is no call order and the only state is each instance's own property values. Most
 * settings classes derive from the empty AppDataPropertiesModel, itself a ModelBase, which gives
 * them one shared base type. The larger models are built by composition: a model points to smaller
 * setting objects, which in turn reuse shared pieces such as SlideItem, TicketSetting and
 * RewardSetting. No property has an initializer, so every list and object reference stays null
 * until assigned, and numbers and flags start at their defaults.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Models
{
    /// <summary>
    /// Stands outside the AppDataPropertiesModel hierarchy and pairs a list of script strings with
    /// one AppJs string and one Data string; nothing here joins or checks them.
    /// </summary>
    public class StoreAppInfo
    {
        public List<string> Js { get; set; }
        public string AppJs { get; set; }
        public string Data { get; set; }
    }

    /// <summary>
    /// Carries NFC card settings; MinimumBalanceInCard defaults to 0 and Outlets stays null until a
    /// list is assigned.
    /// </summary>
    public class NfcStoreAppModel : AppDataPropertiesModel
    {
        public decimal MinimumBalanceInCard { get; set; }
        public bool AllowNfcLayaway { get; set; }
        public bool UseOnlineMode { get; set; }
        public List<Guid> Outlets { get; set; }
        public bool CardNeverExpire { get; set; }
        /// <summary>
        /// Expire is nullable and sits beside ExpireType and CardNeverExpire; the class does not
        /// keep these three consistent, so CardNeverExpire can be true while Expire still holds a
        /// value.
        /// </summary>
        public int? Expire { get; set; }
        public string ExpireType { get; set; }
    }

    /// <summary>
    /// Wraps one store-level SelfServiceSetting and a list of per-outlet SelfServiceOutletSetting,
    /// both taken from the Commerce namespace.
    /// </summary>
    public class SSKAppDataModel : AppDataPropertiesModel
    {
        public SelfServiceSetting StoreSetting { get; set; }
        public List<SelfServiceOutletSetting> OutletSettings { get; set; }
    }

    /// <summary>
    /// All seven members are plain strings, and none is checked as a URL or an email address here.
    /// </summary>
    public class WebhookAppDataModel : AppDataPropertiesModel
    {
        public string OrderNotificationURL { get; set; }
        public string EmailErrorNotification { get; set; }
        public string CustomerDetailURL { get; set; }
        public string PayoutNotificationURL { get; set; }
        public string RefundNotificationURL { get; set; }
        public string FulfillmentNotificationURL { get; set; }
        public string OnlineOrderingNotificationURL { get; set; }
    }

    public class CustomSMTPAppDataModel : AppDataPropertiesModel
    {
        public string SMTP { get; set; }
        /// <summary>
        /// Port is kept as a string, not a number, so any parsing into a port value happens
        /// wherever the model is read.
        /// </summary>
        public string Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Sender { get; set; }
        public string SenderDisplayName { get; set; }
        public bool EnableSSL { get; set; }
    }

    /// <summary>
    /// Groups three independent setting objects, and any of them can be null when not assigned.
    /// </summary>
    public class SSKCinemaAppDataModel : AppDataPropertiesModel
    {
        public CinemaBanner Banner { get; set; }
        public CinemaCollection CollectionSetting { get; set; }
        public CinemaTicketSetting TicketSetting { get; set; }
    }

    public class CinemaBanner
    {
        public List<SlideItem> SlideShows { get; set; }
    }

    /// <summary>
    /// AddOn holds a single collection reference, while Storefront holds a list of them.
    /// </summary>
    public class CinemaCollection
    {
        public CinemaCollectionData AddOn { get; set; }
        public string AddOnTag { get; set; }
        public string AddOnTagDescription { get; set; }

        public List<CinemaCollectionData> Storefront { get; set; }
    }

    public class CinemaTicketSetting
    {
        public int MaxQty { get; set; }
    }

    /// <summary>
    /// CollectionId is nullable, so an entry can carry a name without an id.
    /// </summary>
    public class CinemaCollectionData
    {
        public Guid? CollectionId { get; set; }
        public string CollectionName { get; set; }
    }

    /// <summary>
    /// Shared slide entry used by CinemaBanner, VoucherSetting and TicketSetting.
    /// </summary>
    public class SlideItem
    {
        public string ImageUrl { get; set; }
    }

    public class VoucherSetting
    {
        public List<SlideItem> SlideShows { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// Base settings for games; PointStartDate is nullable, while PointCost defaults to 0 when
    /// unset.
    /// </summary>
    public class GameSetting
    {
        public string PlayerPreference { get; set; }
        public string Type { get; set; }
        public string MembershipSource { get; set; }
        public string PartnerId { get; set; }
        public decimal PointCost { get; set; }
        public DateTime? PointStartDate { get; set; }
        public string RewardMode { get; set; }
        public Guid? CollectionId { get; set; }
        public string GamesInstructionImageUrl { get; set; }
        public string BackgroundColorImageUrl { get; set; }
        public string WheelShellImageUrl { get; set; }
        public string HomeBackgroundImageUrl { get; set; }
        public string EggImageUrl { get; set; }
        public string BrokenEggImageUrl { get; set; }
        public string TitleText { get; set; }
        public string TextColor { get; set; }
    }

    public class PromoSetting
    {
        public bool HideSlideshowInfo { get; set; }
        public string ViewMode { get; set; }
    }

    /// <summary>
    /// Because SSKMallAppDataModel.Game is typed as GameSetting, it can also hold a
    /// WheelGameSetting instance.
    /// </summary>
    public class WheelGameSetting : GameSetting
    {
        public List<WheelReward> Rewards { get; set; }
        /// <summary>
        /// Nested type, named WheelGameSetting.WheelReward from outside; a new instance has Point
        /// 0.
        /// </summary>
        public class WheelReward
        {
            public decimal Point { get; set; }
        }
    }

    public class WheelGameAppDataModel : AppDataPropertiesModel
    {
        public WheelGameSetting Game { get; set; }
    }

    /// <summary>
    /// Has both a single nullable CollectionId and a CollectionIds list, which are not tied
    /// together; the same type is reused under DirectorySetting.
    /// </summary>
    public class TicketSetting
    {
        public List<SlideItem> SlideShows { get; set; }
        public string ImageUrl { get; set; }
        public Guid? CollectionId { get; set; }
        public List<Guid> CollectionIds { get; set; }
    }

    /// <summary>
    /// Holds feature flags with a matching image URL and a nested setting object for most features,
    /// and the flags do not clear or require those objects.
    /// </summary>
    public class SSKMallAppDataModel : AppDataPropertiesModel
    {
        /// <summary>
        /// Setting a flag such as EnableLottery to true does not create Lottery, which stays null
        /// unless it is assigned separately.
        /// </summary>
        public bool EnableLottery { get; set; }
        public bool EnableCashbackReward { get; set; }
        public bool EnableTicket { get; set; }
        public bool EnableGiveaway { get; set; }
        public bool EnableGames { get; set; }
        public bool EnableVoucher { get; set; }
        public bool EnablePromotion { get; set; }
        public bool EnableDirectory { get; set; }
        public bool EnableEgg { get; set; }
        public string LotteryImageUrl { get; set; }
        public string CashbackImageUrl { get; set; }
        public string GiveawayImageUrl { get; set; }
        public string GamesImageUrl { get; set; }
        public string VoucherImageUrl { get; set; }
        public string PromotionImageUrl { get; set; }
        public string DirectoryImageUrl { get; set; }
        public string EggImageUrl { get; set; }
        public Guid? CollectionId { get; set; }
        public RewardSetting Reward { get; set; }
        public GiveawayRewardSetting Giveaway { get; set; }
        public SelfServiceMallSetting StoreSetting { get; set; }
        public List<SelfServiceMallOutletSetting> OutletSettings { get; set; }
        /// <summary>
        /// Declared as the base GameSetting, so a wheel-specific Rewards list is only present when
        /// a WheelGameSetting is stored here.
        /// </summary>
        public GameSetting Game { get; set; }
        public VoucherSetting Voucher { get; set; }
        public PromoSetting Promo { get; set; }
        public TicketSetting Ticket { get; set; }
        public DirectorySetting Directory { get; set; }
        public LotterySetting Lottery { get; set; }
    }

    /// <summary>
    /// Groups lottery display settings, an optional receipt template, an external form and a prize
    /// list.
    /// </summary>
    public class LotterySetting
    {
        public string PlayerPreference { get; set; }
        public string BackgroundImageUrl { get; set; }
        public Guid? ReceiptTemplateId { get; set; }
        public ExternalForm Form { get; set; }
        public List<LotteryPrize> Prizes { get; set; }
    }

    public class ExternalForm
    {
        public string Url { get; set; }
        public string Script { get; set; }
    }

    public class LotteryPrize
    {
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// Both members are non-nullable TimeSpan values, so an unset prize has ValidFrom and
        /// ValidUntil of TimeSpan.Zero; nothing here checks that ValidFrom comes before ValidUntil.
        /// </summary>
        public TimeSpan ValidFrom { get; set; }
        public TimeSpan ValidUntil { get; set; }
    }

    /// <summary>
    /// Inherits every RewardSetting member, so a giveaway carries its own display fields plus
    /// ReceiptTemplateId, DailyLimit, Member, NonMember and RewardProperties.
    /// </summary>
    public class GiveawayRewardSetting : RewardSetting
    {
        public string Title { get; set; }
        public string DataInstruction { get; set; }
        public string BackgroundImageUrl { get; set; }
        public string PlayerPreference { get; set; }
        public bool NeedVoucherCode { get; set; }
    }

    /// <summary>
    /// DailyLimit appears both here and on each RewardDetail, and the classes do not define which
    /// one takes precedence.
    /// </summary>
    public class RewardSetting
    {
        public Guid? ReceiptTemplateId { get; set; }
        public int? DailyLimit { get; set; }

        /// <summary>
        /// Separate RewardDetail objects for Member and NonMember, and either may be null.
        /// </summary>
        public RewardDetail Member { get; set; }
        public RewardDetail NonMember { get; set; }
        public List<RewardProperty> RewardProperties { get; set; }
    }

    /// <summary>
    /// Every member is nullable, so null stays distinct from 0; for example, a Percentage of null
    /// is not the same as a Percentage of 0.
    /// </summary>
    public class RewardDetail
    {
        public int? DailyLimit { get; set; }
        public decimal? Percentage { get; set; }
        public decimal? MaxAmount { get; set; }
    }

    /// <summary>
    /// Derives from ModelBase directly rather than from AppDataPropertiesModel.
    /// </summary>
    public class RewardProperty : ModelBase
    {
        public string ImageURL { get; set; }

        public string Name { get; set; }
    }

    public class DirectorySetting
    {
        public bool ShowImage { get; set; }
        public TicketSetting Ticket { get; set; }
    }

    /// <summary>
    /// Per-outlet loyalty values keyed by a non-nullable OutletId; every decimal defaults to 0 when
    /// unset.
    /// </summary>
    public class OutletLoyaltyModel : ModelBase
    {
        public string Mode { get; set; }
        public Guid OutletId { get; set; }
        public decimal LoyaltySpentAmount { get; set; }
        public decimal LoyaltyPointUnit { get; set; }
        public decimal LoyaltyEgalmezaPoint { get; set; }
        public decimal LoyaltyEgalmezaAmount { get; set; }
    }

    /// <summary>
    /// Extends ActivatedOutlet, so it also carries OutletId, OutletName and ActivatedDate alongside
    /// the active, deleted and channel fields.
    /// </summary>
    public class AddOnOutlet : ActivatedOutlet
    {
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string ChannelId { get; set; }
        public Guid? SalesChannelId { get; set; }
        public Guid? SalesChannelOutletId { get; set; }
    }

    public class ActivatedOutlet
    {
        public Guid OutletId { get; set; }
        public string OutletName { get; set; }
        public DateTime? ActivatedDate { get; set; }
    }

    /// <summary>
    /// Adds no members of its own and serves only as the common base for the app data models in
    /// this namespace.
    /// </summary>
    public class AppDataPropertiesModel : ModelBase
    {
    }

    public class TokopediaPropertiesModel : AppDataPropertiesModel
    {
        public string ShopId { get; set; }
        public string ShopName { get; set; }
        public bool IsEnabled { get; set; }
        public Guid StoreAppId { get; set; }
        public List<TokopediaOutlet> Outlets { get; set; }
    }

    public class TokopediaOutlet
    {
        public string ShopId { get; set; }
        public string ShopName { get; set; }
    }

    /// <summary>
    /// Holds one API config object and a list of per-outlet settings, each carrying its own token
    /// and store codes.
    /// </summary>
    public class DorbebexAppDataModel : AppDataPropertiesModel
    {
        public string EmailErrorNotification { get; set; }
        public DorbebexApiConfig ApiConfig { get; set; }
        public List<DorbebexOutletSetting> Outlets { get; set; }
    }

    public class DorbebexApiConfig
    {
        public string CoId { get; set; }
    }

    public class DorbebexOutletSetting
    {
        public Guid OutletId { get; set; }
        public string OutletName { get; set; }
        public string Token { get; set; }
        public string StoreCode { get; set; }
        public string RegisterId { get; set; }
    }

    /// <summary>
    /// Does not derive from AppDataPropertiesModel; Date is non-nullable while RowCount is
    /// nullable, so a missing count reads as null rather than 0.
    /// </summary>
    public class DorbebexBaseExecutionResult
    {
        public DateTime Date { get; set; }

        public List<String> Errors { get; set; }

        public Int32? RowCount { get; set; }
    }

    /// <summary>
    /// ActivatedOutlets and Outlets are separate lists, and nothing here keeps their outlet ids in
    /// step.
    /// </summary>
    public class FoodDeliveryPropertiesModel : AppDataPropertiesModel
    {
        public List<ActivatedOutlet> ActivatedOutlets { get; set; }
        public List<FoodDeliveryMerchantMapping> Outlets { get; set; }
        public PickupSetting PickupSettings { get; set; }
        public bool? IsMenuUseFile { get; set; }
        public Guid StoreAppId { get; set; }
    }

    /// <summary>
    /// Sits at the end of an inheritance chain through AddOnOutlet and ActivatedOutlet, so each
    /// mapping holds outlet, channel and merchant fields together.
    /// </summary>
    public class FoodDeliveryMerchantMapping : AddOnOutlet
    {
        public string MerchantId { get; set; }
        public string MerchantName { get; set; }
        public string RejectReason { get; set; }
        public bool IsListed { get; set; }
    }

    public class OutletLoyaltyPropertiesModel : AppDataPropertiesModel
    {
        public List<OutletLoyaltyModel> OutletsLoyalty { get; set; }
    }

    public class RetailDeptStorePropertiesModel : AppDataPropertiesModel
    {
        public bool IsLoadProductOnline { get; set; }
    }

    public class OverridePricePropertiesModel : AppDataPropertiesModel
    {
        public bool DisableAdminElevationForOverridePrice { get; set; }
        public bool IsOnlySelectiveProduct { get; set; }
    }

    public class ScalePropertiesModel : AppDataPropertiesModel
    {
        public bool IsOnlySelectiveProduct { get; set; }
        public bool IsFromBarcode { get; set; }
    }

    public class AllowancePropertiesModel : AppDataPropertiesModel
    {
        public decimal GlobalAllowance { get; set; }
        public bool IsDeleteOnChangeCard { get; set; }
        public int? AutoResetDate { get; set; }
        public int? AutoResetHour { get; set; }
        public bool UseOutletAllowance { get; set; }
        public List<OutletAllowanceModel> OutletAllowanceModels { get; set; }
        public List<LocationAllowanceModel> LocationAllowanceModels { get; set; }
    }

    /// <summary>
    /// PricipalSharings appears both here and inside each OutletSharing, and IsSpecificOutlet is
    /// nullable, so it can be true, false or unset.
    /// </summary>
    public class CyletecPayEnterPriseAppPropertiesModel : AppDataPropertiesModel
    {
        public bool EnableProfitSharing { get; set; }
        public bool IsPrincipalRestrict { get; set; }
        public decimal OutletAmount { get; set; }
        public List<PricipalSharing> PricipalSharings { get; set; }
        public string MDRMode { get; set; }
        public Guid? MDRPrincipalId { get; set; }
        /// <summary>
        /// A single MDRPrincipalId sits beside an MDRPrincipalIds list, and the class does not
        /// require either one to be filled.
        /// </summary>
        public List<Guid> MDRPrincipalIds { get; set; }
        public bool? IsSpecificOutlet { get; set; }
        public List<OutletSharing> OutletSharings { get; set; }
    }

    public class PricipalSharing
    {
        public string Name { get; set; }
        public decimal PrincipalAmount { get; set; }
        public PrincipalPaymentSetting PaymentSetting { get; set; }
        public Guid? UserId { get; set; }
        public Guid? PricipalSharingId { get; set; }
    }

    public class PrincipalPaymentSetting
    {
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string BankName { get; set; }
        public string BankSwiftCode { get; set; }
        public string BankCountry { get; set; }
        public string BankAddress { get; set; }
    }

    /// <summary>
    /// OutletId is nullable, and each entry carries its own amount and principal list.
    /// </summary>
    public class OutletSharing
    {
        public Guid? OutletId { get; set; }
        public decimal OutletAmount { get; set; }
        public List<PricipalSharing> PricipalSharings { get; set; }
    }

    public class ReferralAppPropertiesModel : AppDataPropertiesModel
    {
        public string ReferralMode { get; set; }
    }

    /// <summary>
    /// A separate class from StockOpnamePropertiesModel below, holding one non-nullable flag.
    /// </summary>
    public class StockOpnameAppDataModel : AppDataPropertiesModel
    {
        public bool DisableTransferNegativeStock { get; set; }
    }

    /// <summary>
    /// The flag is nullable, so it is able to represent an unset state that stays distinct from
    /// false.
    /// </summary>
    public class StockOpnamePropertiesModel : AppDataPropertiesModel
    {
        public bool? EnableImportStockOpname { get; set; }
    }

    /// <summary>
    /// The two color members are free-form strings, and DecorationImages stays null until a list is
    /// assigned.
    /// </summary>
    public class DigitalKioskPropertiesModel : AppDataPropertiesModel
    {
        public string BackgroundImageHome { get; set; }
        public string BackgroundImageProduct { get; set; }
        public List<DecorationImage> DecorationImages { get; set; }
        public string PrimaryColor { get; set; }
        public string SecondaryColor { get; set; }
    }
}
