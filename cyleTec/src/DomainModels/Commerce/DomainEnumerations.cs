/*
 * Holds named string codes grouped by domain, plus two numbered enums. Each struct has only const
 * string fields, so its members are read as Type.Member and an instance of the struct carries no
 * data. Const values are copied into calling code at compile time, so a changed string only
 * reaches code rebuilt against it. Most values are lowercase with underscores. C# string equality
 * is case-sensitive, so every character, including case and punctuation, must match.
 */
using Intersoft.AppFramework.Helpers;
using cyleTec.DomainModels.ViewModels.Commerce;
using cyleTec.DomainModels.ViewModels.CommerceSystem;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// WishList uses a hyphen ("wish-list") where most codes here use underscores, so it must be
    /// written exactly that way wherever it is compared.
    /// </summary>
    public struct AccountPageType
    {
        public const string Login = "login";
        public const string Register = "register";
        public const string Account = "account";
        public const string Orders = "orders";
        public const string WishList = "wish-list";
    }

    public struct ActivationState
    {
        public const string InProcess = "in_process";
        public const string Completed = "completed";
    }

    /// <summary>
    /// Online has the value "web", the same string as ActivitySource.Web, so a bare "web" does not
    /// show which of the two structs it came from.
    /// </summary>
    public struct ActivityChannel
    {
        public const string PointOfSale = "pos";
        public const string Online = "web";
        public const string SocialMedia = "social";
        public const string MarketPlace = "marketplace";
        public const string FoodDelivery = "food_delivery";
    }

    public struct ActivitySource
    {
        public const string App = "app";
        public const string Web = "web";
    }

    public struct ActivityStatus
    {
        public const string Success = "success";
        public const string Failure = "failure";
        public const string Pending = "pending";
    }

    /// <summary>
    /// Several values are shortened from their member names, such as ChangeEmailAddress as
    /// "change_email" and SendUserNotification as "sendnotif". TraceMenu and RefreshToken share
    /// their strings with the BackgroundProcessId members of the same names.
    /// </summary>
    public struct ActivityType
    {
        public const string Create = "create";
        public const string Update = "update";
        public const string Delete = "delete";
        public const string Activate = "activate";
        public const string Deactivate = "deactivate";
        public const string Authorize = "authorize";
        public const string Capture = "capture";
        public const string Cancel = "cancel";
        public const string Close = "close";
        public const string Confirm = "confirm";
        public const string Fulfill = "fulfill";
        public const string Mail = "mail";
        public const string Place = "place";
        public const string Reopen = "reopen";
        public const string Refund = "refund";
        public const string Restock = "restock";
        public const string Sale = "sale";
        public const string Void = "void";
        public const string Pause = "pause";
        public const string Resume = "resume";
        public const string Publish = "publish";
        public const string Unpublish = "unpublish";
        public const string ChangePassword = "change_password";
        public const string ChangeEmailAddress = "change_email";
        public const string ChangePIN = "change_pin";
        public const string Login = "login";
        public const string Logout = "logout";
        public const string Verify = "verify";
        public const string SendSyncNotification = "sendnotif_sync";
        public const string SendUserNotification = "sendnotif";
        public const string Import = "import";
        public const string Export = "export";
        public const string TraceMenu = "trace_menu";
        public const string GetMenuResponse = "get_menu_response";
        public const string GetMenuError = "get_menu_error";
        public const string RefreshToken = "refresh_token";
    }

    public struct AdditionalChargePosition
    {
        public const string Order = "order";
        public const string Subtotal = "subtotal";
        public const string Final = "final";
    }

    public struct ApiOptionRole
    {
        public const string AutoLogin = "autologin";
        public const string ERP = "erp";
        public const string Payment = "payment";
        public const string AutoCreateCustomer = "autocreatecustomer";
    }

    public struct AppCancelReason
    {
        public const string Customer = "customer";
        public const string Admin = "admin";
    }

    /// <summary>
    /// iView is the only mixed-case value here, and ExpressPos maps to "fb_express". KitchenDisplay
    /// and CloudKitchen carry the same strings as the BusinessType members of those names.
    /// </summary>
    public struct AppKind
    {
        public const string Lite = "lite";
        public const string Admin = "admin";
        public const string RetailPos = "retail_pos";
        public const string HospitalityPos = "hospitality_pos";
        public const string KitchenDisplay = "kitchen_display";
        public const string CustomerDisplay = "customer_display";
        public const string PointOfOrder = "point_order";
        public const string ExpressPos = "fb_express";
        public const string iView = "iView";
        public const string SelfKiosk = "self_kiosk";
        public const string SelfKioskRestaurant = "self_kiosk_restaurant";
        public const string Barber = "barber";
        public const string StockOpname = "stock_opname";
        public const string CloudKitchen = "cloud_kitchen";
    }

    public struct AppType
    {
        public const string App = "app";
        public const string Theme = "theme";
        public const string Service = "service";
    }

    public struct AssetId
    {
        public const string OTP = "otp";
        public const string SMS = "sms";
        public const string WhatsApp = "whatsapp";
    }

    public struct BackgroundProcessId
    {
        public const string CreateMenuFile = "create_menu_file";
        public const string PublishProduct = "publish_product";
        public const string ImportProduct = "import_product";
        public const string UpdateProductStock = "update_product_stock";
        public const string TraceMenu = "trace_menu";
        public const string RefreshToken = "refresh_token";
        public const string GrabfoodOrderList = "grabfood_order_list";
        public const string AccurateItemStock = "accurate_item_stock";
    }

    /// <summary>
    /// InProgress is "in_progress", not the "in_process" of ActivationState.InProcess. Failure is
    /// "failed" here but "failure" in ActivityStatus, so the two sets are not interchangeable.
    /// </summary>
    public struct BackgroundProcessStatus
    {
        public const string InProgress = "in_progress";
        public const string Success = "success";
        public const string Failed = "failed";
    }

    /// <summary>
    /// Each label size is matched by its whole string, including the slashes, dots and underscores
    /// inside it, so every value must be copied character for character wherever it is compared.
    /// </summary>
    public struct BarcodeLabelSize
    {
        public const string LabelSmall1 = "small_3/4_x_2.5";
        public const string LabelSmall2 = "small_1/5_x_1.7/8";
        public const string LabelSmall3 = "small_1/5_x_1";
        public const string LabelSmall4 = "small_1_x_2.1/8";
        public const string LabelSquare = "square_1_x_1";
        public const string LabelMedium = "medium_1.1/4_x_2_1/4";
        public const string LabelLarge = "large_2.1/8_x_2.3/4";
        public const string LabelTomAndJerry107 = "tom_and_jerry_107";
        public const string LabelTomAndJerry108 = "tom_and_jerry_108";
        public const string LabelMedium42 = "medium_4_x_2";
        public const string Label33x25 = "small_label_33_x_25";
    }

    /// <summary>
    /// PlanAndPeriod is its own single code, "plan_period", not the Plan and Period strings joined
    /// at run time.
    /// </summary>
    public struct BillingChangeItem
    {
        public const string Plan = "plan";
        public const string Period = "period";
        public const string PlanAndPeriod = "plan_period";
    }

    public struct BillingChangeType
    {
        public const string UserInitiated = "user_initiated";
        public const string SystemInitiated = "system_initiated";
    }

    public struct BillingPaymentType
    {
        public const string BankTransfer = "bank_transfer";
        public const string CreditCard = "credit_card";
        public const string Others = "others";
        public const string Voucher = "voucher";
    }

    /// <summary>
    /// FoodDrink is stored as "fnb". Others ("others") differs from CancelReason.Other ("other") by
    /// one letter.
    /// </summary>
    public struct BusinessType
    {
        public const string Retail = "retail";
        public const string FoodDrink = "fnb";
        public const string Express = "express";
        public const string KitchenDisplay = "kitchen_display";
        public const string CloudKitchen = "cloud_kitchen";
        public const string Others = "others";
    }

    public struct CallDriverWhenModel
    {
        public const string Accept = "accept";
        public const string Ready = "ready";
    }

    /// <summary>
    /// Customer has the same string as AppCancelReason.Customer ("customer").
    /// </summary>
    public struct CancelReason
    {
        public const string PaymentExpired = "payment_expired";
        public const string Customer = "customer";
        public const string Fraud = "fraud";
        public const string Inventory = "inventory";
        public const string Other = "other";
        public const string Cancel = "cancel";
    }
    /// <summary>
    /// Canceled is spelled with a single l, so a check against "cancelled" never matches this
    /// value.
    /// </summary>
    public struct CartStatus
    {
        public const string Merged = "merged";
        public const string Draft = "draft";
        public const string Open = "open";
        public const string Completed = "completed";
        public const string Canceled = "canceled";
    }

    /// <summary>
    /// Members get implicit values from 0 in declaration order, so Switch is 0 and RichText is 12.
    /// Inserting a member anywhere but the end changes the integer that every later member converts
    /// to.
    /// </summary>
    public enum CategoryAttributeInputType
    {
        Switch,
        Image,
        Text,
        Number,
        DateTime,
        RichTextEditor,
        Select,
        MultiSelect,
        DataSourceSelect,
        DataSourceMultiSelect,
        EnumInput,
        MultiEnumInput,
        RichText
    }

    /// <summary>
    /// Product is 0 and ProductHeader is 1, so default(CategoryAttributeType) is Product.
    /// </summary>
    public enum CategoryAttributeType
    {
        Product,
        ProductHeader
    }

    /// <summary>
    /// These delivery codes differ from CloudKitchenStateStatus: Preparing here is "ready for
    /// shipping" and Ready is "done", while the state struct uses "preparing" and "ready". The two
    /// sets cannot be compared with each other directly.
    /// </summary>
    public struct CloudKitchenDeliveryStatus
    {
        public const string Preparing = "ready for shipping";
        public const string Ready = "done";
    }

    public struct CloudKitchenStateStatus
    {
        public const string Preparing = "preparing";
        public const string Ready = "ready";
        public const string Completed = "completed";
    }

    public struct CollectionConditionType
    {
        public const string All = "all";
        public const string Any = "any";
    }

    public struct CollectionProductType
    {
        public const string Product = "product";
        public const string ProductListing = "product_listing";
        public const string FolderProduct = "folder_product";
        public const string FolderCollection = "folder_collection";
    }

    /// <summary>
    /// CollectionSortType below repeats all five of these codes with the same strings and adds
    /// best_seller, price, price_desc and random. Every CollectionSortMode value therefore also
    /// appears among the CollectionSortType values, but not the reverse.
    /// </summary>
    public struct CollectionSortMode
    {
        public const string Alphabetic = "alphabetic";
        public const string AlphabeticDescending = "alphabetic_desc";
        public const string Date = "date";
        public const string DateDescending = "date_desc";
        public const string Manual = "manual";
    }

    public struct CollectionSortType
    {
        public const string Manual = "manual";
        public const string BestSeller = "best_seller";
        public const string Alphabetic = "alphabetic";
        public const string AlphabeticDescending = "alphabetic_desc";
        public const string Price = "price";
        public const string PriceDescending = "price_desc";
        public const string Date = "date";
        public const string DateDescending = "date_desc";
        public const string Random = "random";
    }

    /// <summary>
    /// Automatic is stored as "auto", shorter than its member name.
    /// </summary>
    public struct CollectionType
    {
        public const string Manual = "manual";
        public const string Automatic = "auto";
    }

    public struct CommerceFulfillmentAction
    {
        public const string Confirm = "confirm";
        public const string Cancel = "cancel";
        public const string Send = "send";
        public const string Track = "track";
    }

    public struct CommissionApplicableTo
    {
        public const string AllEmployees = "all_employees";
        public const string UserGroup = "user_group";
        public const string User = "user";
    }

    public struct CommissionBonusPercentage
    {
        public const string NetSales = "net_sales";
        public const string GrossSales = "gross_sales";
    }

    public struct CommissionBonusTargetBased
    {
        public const string SalesAmount = "sales_amount";
        public const string ItemSold = "item_sold";
    }
}
