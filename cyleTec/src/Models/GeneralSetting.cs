/*
 * Holds a terminal's general settings as one entity whose values live in a store inherited from
 * EntityBase rather than in fields. Each stored setting pairs a public static EntityProperty,
 * registered under a string key when the type's static fields are initialized, with an instance
 * property. That property's getter casts what GetValue returns, and its setter passes the value to
 * SetValue. The constructor then writes defaults through those setters. One of them is computed
 * from a CommerceAppSettings object resolved from Container.Current during construction. A few
 * members are plain properties that never touch the store.
 */
namespace cyleTec.Models
{
    using cyleTec.ViewModels;
    using System;
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data.EntityModel;

    /// <summary>
    /// Persisted terminal settings. Each value is stored through an EntityProperty registered on
    /// this type, so the string passed to DataEntityProperty is the stored key. Renaming a C#
    /// property does not rename its key, and changing a key string leaves values saved under the
    /// old key unread.
    /// </summary>
    public partial class GeneralSetting : EntityBase
    {
        /// <summary>
        /// Defaults are assigned through the property setters, so they go into the same entity
        /// store as loaded values. Properties not assigned here start with whatever the entity
        /// layer gives an unset property.
        /// </summary>
        public GeneralSetting()
        {
            // Both online-order flags begin as true on a fresh instance. They are separate keys,
            // so turning one off later leaves the other as it is.
            CanAcceptNewOnlineOrder = true;
            CanCompleteOnlineOrder = true;
            // TakeAway is written under the "DefaultOrderStatus" key. The registration names
            // ExpressOrderTypeDisplay as the value type and the getter unboxes to it, so anything
            // else stored under this key has to unbox to that enum.
            DefaultOrderStatus = ExpressOrderTypeDisplay.TakeAway;
            // Metadata fields such as ApplyPromotionAutomaticallyPropertyMetadata are declared far
            // below this constructor. Static fields are initialized before their first use, so
            // each setter called here already reads a registered property rather than null,
            // whatever the order of declarations in the class.
            ApplyPromotionAutomatically = true;
            // ShowCurrencySymbolInAmount starts true, while PrintCurrencySymbolInAmount is set
            // false later in this constructor. They are separate keys with opposite defaults, and
            // nothing in this class keeps them in step.
            ShowCurrencySymbolInAmount = true;
            // OpenCashDrawerAutomatically starts true. OpenCashDrawerOnlyWhenTransactionHasCash
            // also starts true, and OpenCashDrawerBeforePrint starts false further down. How the
            // three combine is left to the code that reads them; this class only stores each one.
            OpenCashDrawerAutomatically = true;
            // PrintReceiptAutomatically and NumberOfReceiptCopy are independent keys. Switching
            // automatic printing off does not reset the copy count, and the count keeps its value
            // either way.
            PrintReceiptAutomatically = true;
            // FulfillOrderAutomatically and ShowEmailReceiptOption also start true and, like the
            // rest, go through their setters rather than being written to the store directly.
            FulfillOrderAutomatically = true;
            ShowEmailReceiptOption = true;
            // False is assigned explicitly here. Without this line the getter would cast whatever
            // GetValue returns for a key that was never given a value, which is not guaranteed by
            // this class to be false.
            UseAudioJackForCardReader = false;
            // AutoLockScreenDisplay.Never is the starting member for AutoLockScreen.
            // LockScreenMode, set further down, starts at LockScreenModeDisplay.LastUser, and the
            // two enums are stored under separate keys.
            AutoLockScreen = AutoLockScreenDisplay.Never;
            // The property Language shares its name with its enum type. C# resolves the left side
            // as the property and Language.Auto as a member of the type, so this line stores the
            // enum's Auto member.
            Language = Language.Auto;
            // ProductViewDislay is the enum's name as spelled in the code. MediumGrid is the
            // member a fresh instance starts with.
            ProductView = ProductViewDislay.MediumGrid;
            // HideAllTabInCollectionList starts false and ShowCollectionTab, set below, starts
            // true. Both are plain bool keys with no link between them in this class.
            HideAllTabInCollectionList = false;
            // ReservationIndicatorLength starts at 30. Its setter checks no range, so 0 or a
            // negative number assigned later is stored exactly as given, and readers must cope
            // with it.
            ReservationIndicatorLength = 30;
            // ShowLeftTabInTableLayout starts false. UseTableLayoutAsDefault, a separate key, gets
            // no assignment in this constructor at all.
            ShowLeftTabInTableLayout = false;
            // Like the other int settings, this value is written as a bare int. This class
            // attaches no unit to it and leaves its interpretation to its readers.
            CheckinTimeAllowedBeforeReserationTime = 10;
            // The container must already have a CommerceAppSettings registration when a
            // GeneralSetting is built, because the default for ShowModifierInTab reads it a few
            // lines below. It is resolved before that assignment, and the order has to stay that
            // way.
            var commerceAppSettings = Container.Current.Resolve<CommerceAppSettings>();
            // CanModifyAfterDone starts false. The resolved commerceAppSettings is read only once,
            // for ShowModifierInTab, so the assignments between the Resolve call and that line do
            // not depend on it. If Resolve throws, the constructor throws and no instance reaches
            // the caller.
            CanModifyAfterDone = false;
            // Starts as an empty list rather than null, so code that reads the filter can
            // enumerate or add to it without a null check on a fresh instance. QueueOrderType gets
            // no such default.
            KitchenProductTypeFilter = new System.Collections.Generic.List<Guid>();
            // KitchenWarningTime uses the enum KitchenWarningTimeDispay, spelled that way in the
            // code. The stored value is the TenMinutes enum member, not a count of minutes.
            KitchenWarningTime = KitchenWarningTimeDispay.TenMinutes;
            // EnableDebugInfo and ShowSyncStatus both start false, so a fresh instance reads false
            // for each until a caller assigns true.
            EnableDebugInfo = false;
            ShowSyncStatus = false;
            // PlaySoundNotificationOnIncomingOrder starts true, but RepeatOnlineOrderSound gets no
            // assignment in this constructor. The two are separate keys.
            PlaySoundNotificationOnIncomingOrder = true;
            // This string must match a value the order list understands, because the property
            // stores a plain string rather than an enum.
            OrderListDateFilter = "last_fourteen_days";
            // ShowCollectionTab starts true. It is the last default written before
            // ShowModifierInTab, the one setting that needs the resolved settings object.
            ShowCollectionTab = true;
            // The only default that depends on the kind of app. It is true only when AppKind is
            // exactly "hospitality_pos" or "fb_express", compared with case-sensitive ordinal
            // equality, so any other value, including null, gives false.
            ShowModifierInTab = commerceAppSettings.AppKind == "hospitality_pos" || commerceAppSettings.AppKind == "fb_express";
            // For example, an AppKind of "fb_express" gives true, while "FB_Express" or "retail"
            // gives false.
            AutomaticallySelectNextModifierGroup = true;
            CheckOutAutomaticallyAfterPayment = false;
            // An empty string, not null, so comparisons and string operations on Version work on a
            // fresh instance.
            Version = "";
            // ArchiveModeDisplay.ThirtyDays is the starting archive mode. Like the other enum
            // settings it is kept as an enum member, so readers compare members rather than a
            // number of days.
            ArchiveMode = ArchiveModeDisplay.ThirtyDays;
            OpenCashDrawerOnlyWhenTransactionHasCash = true;
            // ShowCheckInDuration and EnablePaymentInPoo both start true. Poo is used as the name
            // stands in several keys, including DisablePingPoo and
            // LockPooScreenAfterSentToKitchen, which get no default here.
            ShowCheckInDuration = true;
            EnablePaymentInPoo = true;
            PrintCurrencySymbolInAmount = false;
            // Zero extra receipt copies by default. NumberOfKitchenCopy below follows the same
            // rule.
            NumberOfReceiptCopy = 0;
            // KeepPrinterConnectionAlive starts false. DisablePingPrinter gets no assignment in
            // this constructor, and the two are separate keys.
            KeepPrinterConnectionAlive = false;
            NumberOfKitchenCopy = 0;
            // EnableCompresssion, spelled with three s's, is both the property name and the stored
            // key string. The spelling has to stay as it is for values saved under that key to be
            // found.
            EnableCompresssion = true;
            // A decimal amount. Zero means no minimum is set by default.
            MinimumBalanceInCard = 0;
            // NeedCustomerInOrder starts false and AllowNfcLayaway true. Neither is tied to the
            // other in this class.
            NeedCustomerInOrder = false;
            AllowNfcLayaway = true;
            // EnableServiceCharge starts true. This class stores only the switch, with no service
            // charge amount or rate among its settings.
            EnableServiceCharge = true;
            MergeSameProductInKitchenPrint = false;
            // TaxRegistrationNo is a bool despite its name, so false here is a switch value, not
            // an empty registration number.
            TaxRegistrationNo = false;
            // PrintItemRemark starts true while PrintProductCode starts false.
            // HideModifiersWithZeroValue and ShowLargerTableNo, the next two lines, also start
            // false.
            PrintItemRemark = true;
            PrintProductCode = false;
            HideModifiersWithZeroValue = false;
            ShowLargerTableNo = false;
            UseCustomerInsteadOfFillTable = false;
            LockScreenMode = LockScreenModeDisplay.LastUser;
            // RequireNotesInVoidOrder starts true and FreeSourceTableAfterMerge false.
            // SaveLogActivities then starts false, while the buffer size written next is set to
            // 100 whether logging is on or not.
            RequireNotesInVoidOrder = true;
            FreeSourceTableAfterMerge = false;
            SaveLogActivities = false;
            // The buffer size is stored under the key "ActivityLogBufferSizePropertyMetadata", the
            // string registered for it further down, not under "ActivityLogBufferSize".
            ActivityLogBufferSize = 100;
            // SubtotalPositionDislay is spelled that way in the code, and Default names one of its
            // members, which is the starting subtotal position.
            SubtotalPosition = SubtotalPositionDislay.Default;
            OpenCashDrawerBeforePrint = false;
            LoadOrderDetailOnRetreiveCartV2 = true;
            RequireElevetionToMarkPaid = true;
            // RefreshTime starts at 60 and SlideShowTime at 15. Both are int settings with no unit
            // defined in this class and no range check in their setters.
            RefreshTime = 60;
            SlideShowTime = 15;
            // DriverItemDisplay and FontSizeDisplay take members of the CloudKitChen enums,
            // spelled that way in the code. Medium and Normal are their starting members.
            DriverItemDisplay = CloudKitChenDriverItemDisplay.Medium;
            FontSizeDisplay = CloudKitChenFontSizeDisplay.Normal;
            // ScheduleOrderTime starts at 120, the largest of the int defaults written here. Its
            // setter checks no range either.
            ScheduleOrderTime = 120;
            PrintOrderDetailAndInventoryUsedInRegisterCloseShift = true;
            // ShowIndicatorForVariantModifierCombo and MergeSameProductInPrint start true. These
            // last assignments depend neither on each other nor on the resolved settings object.
            ShowIndicatorForVariantModifierCombo = true;
            MergeSameProductInPrint = true;
            EnablePrintPreClosingShiftReport = true;
        }

        /// <summary>
        /// A plain auto-property rather than an entity property, so it is not part of the values
        /// stored through the entity metadata like the others.
        /// </summary>
        public bool AutomaticallySelectNextModifierGroup { get; set; }

        /// <summary>
        /// Also a plain auto-property with no entity metadata. It is never assigned in this class,
        /// so it stays null until a caller sets it.
        /// </summary>
        public cyleTec.DomainModels.Commerce.Peripheral PointOfSalePeripheral { get; set; }

        /// <summary>
        /// Always reads as true, and the setter discards whatever is assigned.
        /// DisableSendAckPropertyMetadata is registered below, but this property neither reads nor
        /// writes it.
        /// </summary>
        public bool DisableSendAck { get { return true; } set { } }

        /// <summary>
        /// Registration pattern used throughout: a static EntityProperty created from the type, the
        /// key name and a flag, plus a typed wrapper that casts GetValue and forwards to SetValue.
        /// Keep the cast type equal to the generic argument, or the getter throws an
        /// InvalidCastException at run time.
        /// </summary>
        public static EntityProperty EnablePrintQueueInPosPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnablePrintQueueInPos", false));
        /// <summary>
        /// EnablePrintQueueInPos gets no assignment in the constructor, so it holds only what
        /// callers assign. Before that, it holds whatever the store gives a key with no value.
        /// </summary>
        public bool EnablePrintQueueInPos
        {
            // The cast unboxes the object GetValue returns. If that object were null, unboxing to
            // bool would throw NullReferenceException rather than give false.
            get { return (bool)GetValue(EnablePrintQueueInPosPropertyMetadata); }
            // The setter boxes value and hands it to SetValue with no validation or change check
            // here. Assigning the same value twice therefore calls SetValue twice.
            set { SetValue(EnablePrintQueueInPosPropertyMetadata, value); }
        }

        /// <summary>
        /// AutoAssignServer, ServerRequired and ServerRequiredForEveryItem are three independent
        /// keys, none defaulted in the constructor. This class does not make one imply another.
        /// </summary>
        public static EntityProperty AutoAssignServerPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("AutoAssignServer", false));
        public bool AutoAssignServer
        {
            get { return (bool)GetValue(AutoAssignServerPropertyMetadata); }
            set { SetValue(AutoAssignServerPropertyMetadata, value); }
        }

        /// <summary>
        /// SlideShowTime is registered as int and defaulted to 15 in the constructor. The key
        /// string matches the property name, so the two can only be renamed together.
        /// </summary>
        public static EntityProperty SlideShowTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("SlideShowTime", false));
        public int SlideShowTime
        {
            // The int cast unboxes; it does not convert. A boxed long or double stored under this
            // key would therefore throw here rather than be rounded to an int.
            get { return (int)GetValue(SlideShowTimePropertyMetadata); }
            set { SetValue(SlideShowTimePropertyMetadata, value); }
        }

        /// <summary>
        /// RefreshTime is defaulted to 60 in the constructor. Like SlideShowTime, the class
        /// attaches no unit to it.
        /// </summary>
        public static EntityProperty RefreshTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("RefreshTime", false));
        public int RefreshTime
        {
            get { return (int)GetValue(RefreshTimePropertyMetadata); }
            set { SetValue(RefreshTimePropertyMetadata, value); }
        }

        /// <summary>
        /// RepeatOnlineOrderSound has no constructor default, unlike
        /// PlaySoundNotificationOnIncomingOrder, so a fresh instance carries no explicit value for
        /// it.
        /// </summary>
        public static EntityProperty RepeatOnlineOrderSoundPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("RepeatOnlineOrderSound", false));
        public bool RepeatOnlineOrderSound
        {
            get { return (bool)GetValue(RepeatOnlineOrderSoundPropertyMetadata); }
            set { SetValue(RepeatOnlineOrderSoundPropertyMetadata, value); }
        }

        /// <summary>
        /// Registered with nameof, so the key follows the property name. A rename here changes the
        /// stored key, unlike the literal-string registrations.
        /// </summary>
        public static EntityProperty WhatsNewVersionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>(nameof(WhatsNewVersion), false));
        /// <summary>
        /// WhatsNewVersion is an int, while Version is a string. The two are separate keys, and
        /// nothing here converts between them.
        /// </summary>
        public int WhatsNewVersion
        {
            get { return (int)GetValue(WhatsNewVersionPropertyMetadata); }
            set { SetValue(WhatsNewVersionPropertyMetadata, value); }
        }

        /// <summary>
        /// ServerRequiredForEveryItem and ServerRequired can both be true at once. The class stores
        /// them separately and leaves any precedence between them to their readers.
        /// </summary>
        public static EntityProperty ServerRequiredForEveryItemPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ServerRequiredForEveryItem", false));
        public bool ServerRequiredForEveryItem
        {
            get { return (bool)GetValue(ServerRequiredForEveryItemPropertyMetadata); }
            set { SetValue(ServerRequiredForEveryItemPropertyMetadata, value); }
        }

        public static EntityProperty ServerRequiredPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ServerRequired", false));
        public bool ServerRequired
        {
            get { return (bool)GetValue(ServerRequiredPropertyMetadata); }
            set { SetValue(ServerRequiredPropertyMetadata, value); }
        }

        public static EntityProperty RequiredOnlineValidationForNewCustomerPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("RequiredOnlineValidationForNewCustomer", false));
        public bool RequiredOnlineValidationForNewCustomer
        {
            get { return (bool)GetValue(RequiredOnlineValidationForNewCustomerPropertyMetadata); }
            set { SetValue(RequiredOnlineValidationForNewCustomerPropertyMetadata, value); }
        }

        /// <summary>
        /// AutoAcceptOnlineOrdering is a separate key from CanAcceptNewOnlineOrder, which the
        /// constructor defaults to true. This one gets no default.
        /// </summary>
        public static EntityProperty AutoAcceptOnlineOrderingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("AutoAcceptOnlineOrdering", false));
        public bool AutoAcceptOnlineOrdering
        {
            get { return (bool)GetValue(AutoAcceptOnlineOrderingPropertyMetadata); }
            set { SetValue(AutoAcceptOnlineOrderingPropertyMetadata, value); }
        }

        /// <summary>
        /// The online ordering and food delivery register report switches, here and just below, are
        /// separate keys, and neither is defaulted in the constructor.
        /// </summary>
        public static EntityProperty EnablePrintOnlineOrderingRegisterReportPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnablePrintOnlineOrderingRegisterReport", false));
        public bool EnablePrintOnlineOrderingRegisterReport
        {
            get { return (bool)GetValue(EnablePrintOnlineOrderingRegisterReportPropertyMetadata); }
            set { SetValue(EnablePrintOnlineOrderingRegisterReportPropertyMetadata, value); }
        }

        public static EntityProperty EnablePrintFoodDeliveryRegisterReportPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnablePrintFoodDeliveryRegisterReport", false));
        public bool EnablePrintFoodDeliveryRegisterReport
        {
            get { return (bool)GetValue(EnablePrintFoodDeliveryRegisterReportPropertyMetadata); }
            set { SetValue(EnablePrintFoodDeliveryRegisterReportPropertyMetadata, value); }
        }

        /// <summary>
        /// Keyed with nameof, so renaming the property changes its stored key.
        /// </summary>
        public static EntityProperty EnableOnlineOrderingIntervalCheckingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>(nameof(EnableOnlineOrderingIntervalChecking), false));
        public bool EnableOnlineOrderingIntervalChecking
        {
            get { return (bool)GetValue(EnableOnlineOrderingIntervalCheckingPropertyMetadata); }
            set { SetValue(EnableOnlineOrderingIntervalCheckingPropertyMetadata, value); }
        }

        public static EntityProperty CanAcceptNewOnlineOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("CanAcceptNewOnlineOrder", false));
        public bool CanAcceptNewOnlineOrder
        {
            get { return (bool)GetValue(CanAcceptNewOnlineOrderPropertyMetadata); }
            set { SetValue(CanAcceptNewOnlineOrderPropertyMetadata, value); }
        }

        public static EntityProperty CanCompleteOnlineOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("CanCompleteOnlineOrder", false));
        public bool CanCompleteOnlineOrder
        {
            get { return (bool)GetValue(CanCompleteOnlineOrderPropertyMetadata); }
            set { SetValue(CanCompleteOnlineOrderPropertyMetadata, value); }
        }

        /// <summary>
        /// Keyed with nameof, so a rename changes the stored key.
        /// </summary>
        public static EntityProperty V2OnboardingDismissedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>(nameof(V2OnboardingDismissed), false));
        public bool V2OnboardingDismissed
        {
            get { return (bool)GetValue(V2OnboardingDismissedPropertyMetadata); }
            set { SetValue(V2OnboardingDismissedPropertyMetadata, value); }
        }

        /// <summary>
        /// UseReservationFeature has no default. The reservation numbers ReservationIndicatorLength
        /// and CheckinTimeAllowedBeforeReserationTime do get defaults, and they are written even
        /// when this switch reads false.
        /// </summary>
        public static EntityProperty UseReservationFeaturePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("UseReservationFeature", false));
        public bool UseReservationFeature
        {
            get { return (bool)GetValue(UseReservationFeaturePropertyMetadata); }
            set { SetValue(UseReservationFeaturePropertyMetadata, value); }
        }

        /// <summary>
        /// LoadOtherRegisterDraftOrder has no default. LastGetDraftOrder, near the end of the
        /// class, is a separate DateTime key.
        /// </summary>
        public static EntityProperty LoadOtherRegisterDraftOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("LoadOtherRegisterDraftOrder", false));
        public bool LoadOtherRegisterDraftOrder
        {
            get { return (bool)GetValue(LoadOtherRegisterDraftOrderPropertyMetadata); }
            set { SetValue(LoadOtherRegisterDraftOrderPropertyMetadata, value); }
        }

        /// <summary>
        /// Stored like any other setting. Nothing in this class sets it, so it holds only what
        /// callers or loaded data assign.
        /// </summary>
        public static EntityProperty IsCorruptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("IsCorrupt", false));
        public bool IsCorrupt
        {
            get { return (bool)GetValue(IsCorruptPropertyMetadata); }
            set { SetValue(IsCorruptPropertyMetadata, value); }
        }

        /// <summary>
        /// Prefix text for queue numbers. It has no default, so callers must handle an unassigned
        /// value.
        /// </summary>
        public static EntityProperty QueuePrefixPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, string>("QueuePrefix", false));
        public string QueuePrefix
        {
            // Unlike the value-type getters, a string cast lets null through as null, so this
            // getter cannot throw for an empty slot. Only a stored object of another type would
            // make it throw.
            get { return (string)GetValue(QueuePrefixPropertyMetadata); }
            set { SetValue(QueuePrefixPropertyMetadata, value); }
        }

        /// <summary>
        /// DelayWhenPrintReceiptCopy and WaitSaveOrderBeforePrintReceipt are separate switches with
        /// no default. This class does not order printing and saving itself; it only stores the
        /// choices.
        /// </summary>
        public static EntityProperty DelayWhenPrintReceiptCopyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DelayWhenPrintReceiptCopy", false));
        public bool DelayWhenPrintReceiptCopy
        {
            get { return (bool)GetValue(DelayWhenPrintReceiptCopyPropertyMetadata); }
            set { SetValue(DelayWhenPrintReceiptCopyPropertyMetadata, value); }
        }

        public static EntityProperty WaitSaveOrderBeforePrintReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("WaitSaveOrderBeforePrintReceipt", false));
        public bool WaitSaveOrderBeforePrintReceipt
        {
            get { return (bool)GetValue(WaitSaveOrderBeforePrintReceiptPropertyMetadata); }
            set { SetValue(WaitSaveOrderBeforePrintReceiptPropertyMetadata, value); }
        }

        public static EntityProperty ShowBarcodeHidStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowBarcodeHidStatus", false));
        public bool ShowBarcodeHidStatus
        {
            get { return (bool)GetValue(ShowBarcodeHidStatusPropertyMetadata); }
            set { SetValue(ShowBarcodeHidStatusPropertyMetadata, value); }
        }

        public static EntityProperty UseAcceptPaymentAsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("UseAcceptPaymentAsDefault", false));
        public bool UseAcceptPaymentAsDefault
        {
            get { return (bool)GetValue(UseAcceptPaymentAsDefaultPropertyMetadata); }
            set { SetValue(UseAcceptPaymentAsDefaultPropertyMetadata, value); }
        }

        public static EntityProperty OpenCashDrawerBeforePrintPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("OpenCashDrawerBeforePrint", false));
        public bool OpenCashDrawerBeforePrint
        {
            get { return (bool)GetValue(OpenCashDrawerBeforePrintPropertyMetadata); }
            set { SetValue(OpenCashDrawerBeforePrintPropertyMetadata, value); }
        }

        /// <summary>
        /// DisablePingAndHeartBeat and the four DisablePing keys after it (Cloud, Local, Printer,
        /// Poo) are independent bools with no defaults. Setting the combined key leaves the four
        /// individual keys unchanged, because nothing here derives one from another.
        /// </summary>
        public static EntityProperty DisablePingAndHeartBeatPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DisablePingAndHeartBeat", false));
        public bool DisablePingAndHeartBeat
        {
            get { return (bool)GetValue(DisablePingAndHeartBeatPropertyMetadata); }
            set { SetValue(DisablePingAndHeartBeatPropertyMetadata, value); }
        }

        public static EntityProperty DisablePingCloudPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DisablePingCloud", false));
        public bool DisablePingCloud
        {
            get { return (bool)GetValue(DisablePingCloudPropertyMetadata); }
            set { SetValue(DisablePingCloudPropertyMetadata, value); }
        }

        public static EntityProperty DisablePingLocalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DisablePingLocal", false));
        public bool DisablePingLocal
        {
            get { return (bool)GetValue(DisablePingLocalPropertyMetadata); }
            set { SetValue(DisablePingLocalPropertyMetadata, value); }
        }

        public static EntityProperty DisablePingPrinterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DisablePingPrinter", false));
        public bool DisablePingPrinter
        {
            get { return (bool)GetValue(DisablePingPrinterPropertyMetadata); }
            set { SetValue(DisablePingPrinterPropertyMetadata, value); }
        }

        public static EntityProperty DisablePingPooPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DisablePingPoo", false));
        public bool DisablePingPoo
        {
            get { return (bool)GetValue(DisablePingPooPropertyMetadata); }
            set { SetValue(DisablePingPooPropertyMetadata, value); }
        }

        public static EntityProperty LockPooScreenAfterSentToKitchenPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("LockPooScreenAfterSentToKitchen", false));
        public bool LockPooScreenAfterSentToKitchen
        {
            get { return (bool)GetValue(LockPooScreenAfterSentToKitchenPropertyMetadata); }
            set { SetValue(LockPooScreenAfterSentToKitchenPropertyMetadata, value); }
        }

        public static EntityProperty IsClockoutPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("IsClockout", false));
        public bool IsClockout
        {
            get { return (bool)GetValue(IsClockoutPropertyMetadata); }
            set { SetValue(IsClockoutPropertyMetadata, value); }
        }

        /// <summary>
        /// CantCloseShiftOnPendingOrders has no default. SyncUnpaidOrdersOnRegsiterClosing, further
        /// down, is a separate key that this class does not relate to it.
        /// </summary>
        public static EntityProperty CantCloseShiftOnPendingOrdersPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("CantCloseShiftOnPendingOrders", false));
        public bool CantCloseShiftOnPendingOrders
        {
            get { return (bool)GetValue(CantCloseShiftOnPendingOrdersPropertyMetadata); }
            set { SetValue(CantCloseShiftOnPendingOrdersPropertyMetadata, value); }
        }

        public static EntityProperty ElevateForOnAccountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ElevateForOnAccount", false));
        public bool ElevateForOnAccount
        {
            get { return (bool)GetValue(ElevateForOnAccountPropertyMetadata); }
            set { SetValue(ElevateForOnAccountPropertyMetadata, value); }
        }

        /// <summary>
        /// ShowCompositeInOrderReceipt and ShowCompositeInReceipt, further down, are two different
        /// keys, and neither has a default.
        /// </summary>
        public static EntityProperty ShowCompositeInOrderReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowCompositeInOrderReceipt", false));
        public bool ShowCompositeInOrderReceipt
        {
            get { return (bool)GetValue(ShowCompositeInOrderReceiptPropertyMetadata); }
            set { SetValue(ShowCompositeInOrderReceiptPropertyMetadata, value); }
        }

        /// <summary>
        /// AutoNextTabOnSelection is a stored key. It is separate from
        /// AutomaticallySelectNextModifierGroup, which is a plain auto-property outside the store.
        /// </summary>
        public static EntityProperty AutoNextTabOnSelectionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("AutoNextTabOnSelection", false));
        public bool AutoNextTabOnSelection
        {
            get { return (bool)GetValue(AutoNextTabOnSelectionPropertyMetadata); }
            set { SetValue(AutoNextTabOnSelectionPropertyMetadata, value); }
        }

        /// <summary>
        /// EnableQueueNumber has no default, and neither do QueuePrefix or QueueOrderType. A fresh
        /// instance therefore carries no queue values written by this constructor.
        /// </summary>
        public static EntityProperty EnableQueueNumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableQueueNumber", false));
        public bool EnableQueueNumber
        {
            get { return (bool)GetValue(EnableQueueNumberPropertyMetadata); }
            set { SetValue(EnableQueueNumberPropertyMetadata, value); }
        }

        public static EntityProperty AllowNfcLayawayPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("AllowNfcLayaway", false));
        public bool AllowNfcLayaway
        {
            get { return (bool)GetValue(AllowNfcLayawayPropertyMetadata); }
            set { SetValue(AllowNfcLayawayPropertyMetadata, value); }
        }

        /// <summary>
        /// Registered as decimal. The getter unboxes to decimal, so the stored value must be a
        /// decimal, not a double or an int.
        /// </summary>
        public static EntityProperty MinimumBalanceInCardPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, decimal>("MinimumBalanceInCard", false));
        public decimal MinimumBalanceInCard
        {
            get { return (decimal)GetValue(MinimumBalanceInCardPropertyMetadata); }
            // The parameter is typed decimal, so an int such as the constructor's 0 is converted
            // to 0m before SetValue boxes it. Values written through this setter therefore unbox
            // as decimal in the getter.
            set { SetValue(MinimumBalanceInCardPropertyMetadata, value); }
        }

        public static EntityProperty ShowCompositeInReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowCompositeInReceipt", false));
        public bool ShowCompositeInReceipt
        {
            get { return (bool)GetValue(ShowCompositeInReceiptPropertyMetadata); }
            set { SetValue(ShowCompositeInReceiptPropertyMetadata, value); }
        }

        public static EntityProperty EnableMultiShiftRegisterClosingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableMultiShiftRegisterClosing", false));
        public bool EnableMultiShiftRegisterClosing
        {
            get { return (bool)GetValue(EnableMultiShiftRegisterClosingPropertyMetadata); }
            set { SetValue(EnableMultiShiftRegisterClosingPropertyMetadata, value); }
        }
        /// <summary>
        /// Defaults to true in the constructor, while PrintDetailInRegisterCloseShift below keeps
        /// no default. The two are independent keys.
        /// </summary>
        public static EntityProperty PrintOrderDetailAndInventoryUsedInRegisterCloseShiftPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("PrintOrderDetailAndInventoryUsedInRegisterCloseShift", false));
        public bool PrintOrderDetailAndInventoryUsedInRegisterCloseShift
        {
            get { return (bool)GetValue(PrintOrderDetailAndInventoryUsedInRegisterCloseShiftPropertyMetadata); }
            set { SetValue(PrintOrderDetailAndInventoryUsedInRegisterCloseShiftPropertyMetadata, value); }
        }

        public static EntityProperty PrintDetailInRegisterCloseShiftPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("PrintDetailInRegisterCloseShift", false));
        public bool PrintDetailInRegisterCloseShift
        {
            get { return (bool)GetValue(PrintDetailInRegisterCloseShiftPropertyMetadata); }
            set { SetValue(PrintDetailInRegisterCloseShiftPropertyMetadata, value); }
        }

        /// <summary>
        /// EnableLogCat has no default. It is independent of EnableDebugInfo and SaveLogActivities,
        /// which the constructor sets false.
        /// </summary>
        public static EntityProperty EnableLogCatPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableLogCat", false));
        public bool EnableLogCat
        {
            get { return (bool)GetValue(EnableLogCatPropertyMetadata); }
            set { SetValue(EnableLogCatPropertyMetadata, value); }
        }

        public static EntityProperty EnableVendorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableVendor", false));
        public bool EnableVendor
        {
            get { return (bool)GetValue(EnableVendorPropertyMetadata); }
            set { SetValue(EnableVendorPropertyMetadata, value); }
        }

        /// <summary>
        /// EnablePrintPreClosingShiftReport is defaulted to true by the last assignment in the
        /// constructor.
        /// </summary>
        public static EntityProperty EnablePrintPreClosingShiftReportPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnablePrintPreClosingShiftReport", false));
        public bool EnablePrintPreClosingShiftReport
        {
            get { return (bool)GetValue(EnablePrintPreClosingShiftReportPropertyMetadata); }
            set { SetValue(EnablePrintPreClosingShiftReportPropertyMetadata, value); }
        }

        public static EntityProperty EnableProductTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableProductType", false));
        public bool EnableProductType
        {
            get { return (bool)GetValue(EnableProductTypePropertyMetadata); }
            set { SetValue(EnableProductTypePropertyMetadata, value); }
        }

        public static EntityProperty ShowInventoryReportAndSalesReportByOrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowInventoryReportAndSalesReportByOrderType", false));
        public bool ShowInventoryReportAndSalesReportByOrderType
        {
            get { return (bool)GetValue(ShowInventoryReportAndSalesReportByOrderTypePropertyMetadata); }
            set { SetValue(ShowInventoryReportAndSalesReportByOrderTypePropertyMetadata, value); }
        }

        /// <summary>
        /// The key string carries the same spelling as the property, so both must change together
        /// to keep reading existing data.
        /// </summary>
        public static EntityProperty SyncUnpaidOrdersOnRegsiterClosingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("SyncUnpaidOrdersOnRegsiterClosing", false));
        public bool SyncUnpaidOrdersOnRegsiterClosing
        {
            get { return (bool)GetValue(SyncUnpaidOrdersOnRegsiterClosingPropertyMetadata); }
            set { SetValue(SyncUnpaidOrdersOnRegsiterClosingPropertyMetadata, value); }
        }

        public static EntityProperty EnableServiceChargePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableServiceCharge", false));
        public bool EnableServiceCharge
        {
            get { return (bool)GetValue(EnableServiceChargePropertyMetadata); }
            set { SetValue(EnableServiceChargePropertyMetadata, value); }
        }

        public static EntityProperty NeedCustomerInOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("NeedCustomerInOrder", false));
        public bool NeedCustomerInOrder
        {
            get { return (bool)GetValue(NeedCustomerInOrderPropertyMetadata); }
            set { SetValue(NeedCustomerInOrderPropertyMetadata, value); }
        }

        public static EntityProperty ShowLatestUserInRegisterPrintPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowLatestUserInRegisterPrint", false));
        public bool ShowLatestUserInRegisterPrint
        {
            get { return (bool)GetValue(ShowLatestUserInRegisterPrintPropertyMetadata); }
            set { SetValue(ShowLatestUserInRegisterPrintPropertyMetadata, value); }
        }

        /// <summary>
        /// Keyed with nameof. It defaults to true, while MergeSameProductInKitchenPrint has its own
        /// key and defaults to false.
        /// </summary>
        public static EntityProperty MergeSameProductInPrintPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>(nameof(MergeSameProductInPrint), false));
        public bool MergeSameProductInPrint
        {
            get { return (bool)GetValue(MergeSameProductInPrintPropertyMetadata); }
            set { SetValue(MergeSameProductInPrintPropertyMetadata, value); }
        }

        public static EntityProperty MergeSameProductInKitchenPrintPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("MergeSameProductInKitchenPrint", false));
        public bool MergeSameProductInKitchenPrint
        {
            get { return (bool)GetValue(MergeSameProductInKitchenPrintPropertyMetadata); }
            set { SetValue(MergeSameProductInKitchenPrintPropertyMetadata, value); }
        }

        public static EntityProperty HideUnitInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("HideUnitInStock", false));
        public bool HideUnitInStock
        {
            get { return (bool)GetValue(HideUnitInStockPropertyMetadata); }
            set { SetValue(HideUnitInStockPropertyMetadata, value); }
        }

        public static EntityProperty DelayPaymentMasterDetailNavigationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DelayPaymentMasterDetailNavigation", false));
        public bool DelayPaymentMasterDetailNavigation
        {
            get { return (bool)GetValue(DelayPaymentMasterDetailNavigationPropertyMetadata); }
            set { SetValue(DelayPaymentMasterDetailNavigationPropertyMetadata, value); }
        }

        public static EntityProperty EnableLazyLoadingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableLazyLoading", false));
        public bool EnableLazyLoading
        {
            get { return (bool)GetValue(EnableLazyLoadingPropertyMetadata); }
            set { SetValue(EnableLazyLoadingPropertyMetadata, value); }
        }

        public static EntityProperty UseTableLayoutAsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("UseTableLayoutAsDefault", false));
        public bool UseTableLayoutAsDefault
        {
            get { return (bool)GetValue(UseTableLayoutAsDefaultPropertyMetadata); }
            set { SetValue(UseTableLayoutAsDefaultPropertyMetadata, value); }
        }

        public static EntityProperty RequireElevetionToViewOrdersPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("RequireElevetionToViewOrders", false));
        public bool RequireElevetionToViewOrders
        {
            get { return (bool)GetValue(RequireElevetionToViewOrdersPropertyMetadata); }
            set { SetValue(RequireElevetionToViewOrdersPropertyMetadata, value); }
        }

        /// <summary>
        /// The constructor defaults this to true, while RequireElevetionToViewOrders has no default
        /// assigned.
        /// </summary>
        public static EntityProperty RequireElevetionToMarkPaidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("RequireElevetionToMarkPaid", false));
        public bool RequireElevetionToMarkPaid
        {
            get { return (bool)GetValue(RequireElevetionToMarkPaidPropertyMetadata); }
            set {SetValue(RequireElevetionToMarkPaidPropertyMetadata, value); }
        }

        public static EntityProperty HideReferenceNumberInBillPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("HideReferenceNumberInBill", false));
        public bool HideReferenceNumberInBill
        {
            get { return (bool)GetValue(HideReferenceNumberInBillPropertyMetadata); }
            set { SetValue(HideReferenceNumberInBillPropertyMetadata, value); }
        }

        /// <summary>
        /// IsStaging has no default, and nothing in this class reads it to choose any other
        /// setting.
        /// </summary>
        public static EntityProperty IsStagingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("IsStaging", false));
        public bool IsStaging
        {
            get { return (bool)GetValue(IsStagingPropertyMetadata); }
            set { SetValue(IsStagingPropertyMetadata, value); }
        }

        /// <summary>
        /// Registered, but the DisableSendAck property above does not use it. It is kept here only
        /// as a registered key.
        /// </summary>
        public static EntityProperty DisableSendAckPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("DisableSendAck", false));

        public static EntityProperty ShowIndividualPriceInReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowIndividualPriceInReceipt", false));
        public bool ShowIndividualPriceInReceipt
        {
            get { return (bool)GetValue(ShowIndividualPriceInReceiptPropertyMetadata); }
            set { SetValue(ShowIndividualPriceInReceiptPropertyMetadata, value); }
        }

        public static EntityProperty EnableCompresssionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableCompresssion", false));
        public bool EnableCompresssion
        {
            get { return (bool)GetValue(EnableCompresssionPropertyMetadata); }
            set { SetValue(EnableCompresssionPropertyMetadata, value); }
        }

        /// <summary>
        /// The key string here is "ActivityLogBufferSizePropertyMetadata". The
        /// ActivityLogBufferSize wrapper further down reads and writes through this field, so
        /// stored data lives under that exact string.
        /// </summary>
        public static EntityProperty ActivityLogBufferSizePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("ActivityLogBufferSizePropertyMetadata", false));

        public static EntityProperty DefaultOrderStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, ExpressOrderTypeDisplay>("DefaultOrderStatus", false));
        public ExpressOrderTypeDisplay DefaultOrderStatus
        {
            get { return (ExpressOrderTypeDisplay)GetValue(DefaultOrderStatusPropertyMetadata); }
            set { SetValue(DefaultOrderStatusPropertyMetadata, value); }
        }

        /// <summary>
        /// Keyed with nameof, so renaming the property changes the stored key.
        /// </summary>
        public static EntityProperty CannotCombinedDiscountOrPromotionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>(nameof(CannotCombinedDiscountOrPromotion), false));
        public bool CannotCombinedDiscountOrPromotion
        {
            get { return (bool)GetValue(CannotCombinedDiscountOrPromotionPropertyMetadata); }
            set { SetValue(CannotCombinedDiscountOrPromotionPropertyMetadata, value); }
        }

        /// <summary>
        /// A separate key from the V2 setting below. The constructor defaults only the V2 one to
        /// true.
        /// </summary>
        public static EntityProperty LoadOrderDetailOnRetreiveCartPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("LoadOrderDetailOnRetreiveCart", false));
        public bool LoadOrderDetailOnRetreiveCart
        {
            get { return (bool)GetValue(LoadOrderDetailOnRetreiveCartPropertyMetadata); }
            set { SetValue(LoadOrderDetailOnRetreiveCartPropertyMetadata, value); }
        }

        public static EntityProperty LoadOrderDetailOnRetreiveCartV2PropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("LoadOrderDetailOnRetreiveCartV2", false));
        public bool LoadOrderDetailOnRetreiveCartV2
        {
            get { return (bool)GetValue(LoadOrderDetailOnRetreiveCartV2PropertyMetadata); }
            set { SetValue(LoadOrderDetailOnRetreiveCartV2PropertyMetadata, value); }
        }

        public static EntityProperty HideFloatAmountForRestrictedUserPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("HideFloatAmountForRestrictedUser", false));
        public bool HideFloatAmountForRestrictedUser
        {
            get { return (bool)GetValue(HideFloatAmountForRestrictedUserPropertyMetadata); }
            set { SetValue(HideFloatAmountForRestrictedUserPropertyMetadata, value); }
        }

        public static EntityProperty ConfigureBeforeAddToCartPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ConfigureBeforeAddToCart", false));
        public bool ConfigureBeforeAddToCart
        {
            get { return (bool)GetValue(ConfigureBeforeAddToCartPropertyMetadata); }
            set { SetValue(ConfigureBeforeAddToCartPropertyMetadata, value); }
        }

        /// <summary>
        /// An int with no default assigned, so it starts at the entity layer's value for an unset
        /// int.
        /// </summary>
        public static EntityProperty MaxOrderListDateFilterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("MaxOrderListDateFilter", false));
        /// <summary>
        /// MaxOrderListDateFilter is an int while OrderListDateFilter is a string. They are
        /// separate keys, and nothing in this class relates one to the other.
        /// </summary>
        public int MaxOrderListDateFilter
        {
            get { return (int)GetValue(MaxOrderListDateFilterPropertyMetadata); }
            set { SetValue(MaxOrderListDateFilterPropertyMetadata, value); }
        }

        public static EntityProperty KeepPrinterConnectionAlivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("KeepPrinterConnectionAlive", false));
        public bool KeepPrinterConnectionAlive
        {
            get { return (bool)GetValue(KeepPrinterConnectionAlivePropertyMetadata); }
            set { SetValue(KeepPrinterConnectionAlivePropertyMetadata, value); }
        }

        /// <summary>
        /// NumberOfReceiptCopy and NumberOfKitchenCopy are ints with no range check. A negative
        /// count assigned later is stored as given.
        /// </summary>
        public static EntityProperty NumberOfReceiptCopyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("NumberOfReceiptCopy", false));
        public int NumberOfReceiptCopy
        {
            get { return (int)GetValue(NumberOfReceiptCopyPropertyMetadata); }
            set { SetValue(NumberOfReceiptCopyPropertyMetadata, value); }
        }

        public static EntityProperty EnablePaymentInPooPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnablePaymentInPoo", false));
        public bool EnablePaymentInPoo
        {
            get { return (bool)GetValue(EnablePaymentInPooPropertyMetadata); }
            set { SetValue(EnablePaymentInPooPropertyMetadata, value); }
        }

        public static EntityProperty RequireNotesInVoidOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("RequireNotesInVoidOrder", false));
        public bool RequireNotesInVoidOrder
        {
            get { return (bool)GetValue(RequireNotesInVoidOrderPropertyMetadata); }
            set { SetValue(RequireNotesInVoidOrderPropertyMetadata, value); }
        }

        public static EntityProperty FreeSourceTableAfterMergePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("FreeSourceTableAfterMerge", false));
        public bool FreeSourceTableAfterMerge
        {
            get { return (bool)GetValue(FreeSourceTableAfterMergePropertyMetadata); }
            set { SetValue(FreeSourceTableAfterMergePropertyMetadata, value); }
        }

        /// <summary>
        /// The C# field is named HttpPropertyMetadata, but the stored key is "HttpMode", matching
        /// the property. The getter and setter use this field.
        /// </summary>
        public static EntityProperty HttpPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, string>("HttpMode", false));
        /// <summary>
        /// String and string name the same type, so this getter performs the same reference cast as
        /// the string getters elsewhere and lets null through.
        /// </summary>
        public String HttpMode
        {
            get { return (String)GetValue(HttpPropertyMetadata); }
            set { SetValue(HttpPropertyMetadata, value); }
        }

        public static EntityProperty ShowCheckInDurationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowCheckInDuration", false));
        public bool ShowCheckInDuration
        {
            get { return (bool)GetValue(ShowCheckInDurationPropertyMetadata); }
            set { SetValue(ShowCheckInDurationPropertyMetadata, value); }
        }

        public static EntityProperty OpenCashDrawerOnlyWhenTransactionHasCashPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("OpenCashDrawerOnlyWhenTransactionHasCash", false));
        public bool OpenCashDrawerOnlyWhenTransactionHasCash
        {
            get { return (bool)GetValue(OpenCashDrawerOnlyWhenTransactionHasCashPropertyMetadata); }
            set { SetValue(OpenCashDrawerOnlyWhenTransactionHasCashPropertyMetadata, value); }
        }

        public static EntityProperty ArchiveModePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, ArchiveModeDisplay>("ArchiveMode", false));
        public ArchiveModeDisplay ArchiveMode
        {
            get { return (ArchiveModeDisplay)GetValue(ArchiveModePropertyMetadata); }
            set { SetValue(ArchiveModePropertyMetadata, value); }
        }

        /// <summary>
        /// The constructor sets it to an empty string, so a fresh instance never returns null here
        /// unless null is assigned later.
        /// </summary>
        public static EntityProperty VersionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, String>("Version", false));
        public String Version
        {
            get { return (String)GetValue(VersionPropertyMetadata); }
            set { SetValue(VersionPropertyMetadata, value); }
        }

        public static EntityProperty UseCustomerInsteadOfFillTablePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("UseCustomerInsteadOfFillTable", false));
        public bool UseCustomerInsteadOfFillTable
        {
            get { return (bool)GetValue(UseCustomerInsteadOfFillTablePropertyMetadata); }
            set { SetValue(UseCustomerInsteadOfFillTablePropertyMetadata, value); }
        }

        public static EntityProperty LockScreenModePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, LockScreenModeDisplay>("LockScreenMode", false));
        public LockScreenModeDisplay LockScreenMode
        {
            get { return (LockScreenModeDisplay)GetValue(LockScreenModePropertyMetadata); }
            set { SetValue(LockScreenModePropertyMetadata, value); }
        }

        public static EntityProperty CheckOutAutomaticallyAfterPaymentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("CheckOutAutomaticallyAfterPayment", false));
        public bool CheckOutAutomaticallyAfterPayment
        {
            get { return (bool)GetValue(CheckOutAutomaticallyAfterPaymentPropertyMetadata); }
            set { SetValue(CheckOutAutomaticallyAfterPaymentPropertyMetadata, value); }
        }

        /// <summary>
        /// ShowModifierInTab's default is computed once from CommerceAppSettings.AppKind in the
        /// constructor. After that the stored value stands, so a later change to AppKind does not
        /// update it.
        /// </summary>
        public static EntityProperty ShowModifierInTabPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowModifierInTab", false));
        public bool ShowModifierInTab
        {
            get { return (bool)GetValue(ShowModifierInTabPropertyMetadata); }
            set { SetValue(ShowModifierInTabPropertyMetadata, value); }
        }

        public static EntityProperty ShowCollectionTabPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowCollectionTab", false));
        public bool ShowCollectionTab
        {
            get { return (bool)GetValue(ShowCollectionTabPropertyMetadata); }
            set { SetValue(ShowCollectionTabPropertyMetadata, value); }
        }

        /// <summary>
        /// Defaults to "last_fourteen_days" in the constructor. Only strings the consumer
        /// recognises are meaningful.
        /// </summary>
        public static EntityProperty OrderListDateFilterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, string>("OrderListDateFilter", false));
        public string OrderListDateFilter
        {
            get { return (string)GetValue(OrderListDateFilterPropertyMetadata); }
            set { SetValue(OrderListDateFilterPropertyMetadata, value); }
        }

        public static EntityProperty PlaySoundNotificationOnIncomingOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("PlaySoundNotificationOnIncomingOrder", false));
        public bool PlaySoundNotificationOnIncomingOrder
        {
            get { return (bool)GetValue(PlaySoundNotificationOnIncomingOrderPropertyMetadata); }
            set { SetValue(PlaySoundNotificationOnIncomingOrderPropertyMetadata, value); }
        }

        public static EntityProperty ShowSyncStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowSyncStatus", false));
        public bool ShowSyncStatus
        {
            get { return (bool)GetValue(ShowSyncStatusPropertyMetadata); }
            set { SetValue(ShowSyncStatusPropertyMetadata, value); }
        }

        public static EntityProperty EnableDebugInfoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("EnableDebugInfo", false));
        public bool EnableDebugInfo
        {
            get { return (bool)GetValue(EnableDebugInfoPropertyMetadata); }
            set { SetValue(EnableDebugInfoPropertyMetadata, value); }
        }

        public static EntityProperty KitchenWarningTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, KitchenWarningTimeDispay>("KitchenWarningTime", false));
        public KitchenWarningTimeDispay KitchenWarningTime
        {
            get { return (KitchenWarningTimeDispay)GetValue(KitchenWarningTimePropertyMetadata); }
            set { SetValue(KitchenWarningTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Stores a whole List&lt;Guid&gt; as one value. The getter returns the stored list
        /// instance itself, so adding to it changes the stored list in place without a call to
        /// SetValue.
        /// </summary>
        public static EntityProperty KitchenProductTypeFilterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, System.Collections.Generic.List<Guid>>("KitchenProductTypeFilter", false));
        public System.Collections.Generic.List<Guid> KitchenProductTypeFilter
        {
            get { return (System.Collections.Generic.List<Guid>)GetValue(KitchenProductTypeFilterPropertyMetadata); }
            // Assigning a new list replaces the stored reference through SetValue. The constructor
            // does this once with an empty list.
            set { SetValue(KitchenProductTypeFilterPropertyMetadata, value); }
        }

        /// <summary>
        /// Like KitchenProductTypeFilter, a whole list stored as one value. No default is assigned,
        /// so callers must allow for an unassigned list.
        /// </summary>
        public static EntityProperty QueueOrderTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, System.Collections.Generic.List<String>>("QueueOrderType", false));
        public System.Collections.Generic.List<String> QueueOrderType
        {
            // The reference cast lets a null result through unchanged. Callers that iterate this
            // list or add to it must check for null first.
            get { return (System.Collections.Generic.List<String>)GetValue(QueueOrderTypePropertyMetadata); }
            set { SetValue(QueueOrderTypePropertyMetadata, value); }
        }

        public static EntityProperty CanModifyAfterDonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("CanModifyAfterDone", false));
        public bool CanModifyAfterDone
        {
            get { return (bool)GetValue(CanModifyAfterDonePropertyMetadata); }
            set { SetValue(CanModifyAfterDonePropertyMetadata, value); }
        }

        public static EntityProperty ApplyPromotionAutomaticallyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ApplyPromotionAutomatically", false));
        public bool ApplyPromotionAutomatically
        {
            get { return (bool)GetValue(ApplyPromotionAutomaticallyPropertyMetadata); }
            set { SetValue(ApplyPromotionAutomaticallyPropertyMetadata, value); }
        }

        public static EntityProperty ShowIndicatorForVariantModifierComboPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowIndicatorForVariantModifierCombo", false));
        public bool ShowIndicatorForVariantModifierCombo
        {
            get { return (bool)GetValue(ShowIndicatorForVariantModifierComboPropertyMetadata); }
            set { SetValue(ShowIndicatorForVariantModifierComboPropertyMetadata, value); }
        }

        /// <summary>
        /// The constructor defaults this to 10. The key keeps the property's spelling, so both must
        /// be renamed together.
        /// </summary>
        public static EntityProperty CheckinTimeAllowedBeforeReserationTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("CheckinTimeAllowedBeforeReserationTime", false));
        public int CheckinTimeAllowedBeforeReserationTime
        {
            get { return (int)GetValue(CheckinTimeAllowedBeforeReserationTimePropertyMetadata); }
            set { SetValue(CheckinTimeAllowedBeforeReserationTimePropertyMetadata, value); }
        }

        public static EntityProperty ShowLeftTabInTableLayoutPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowLeftTabInTableLayout", false));
        public bool ShowLeftTabInTableLayout
        {
            get { return (bool)GetValue(ShowLeftTabInTableLayoutPropertyMetadata); }
            set { SetValue(ShowLeftTabInTableLayoutPropertyMetadata, value); }
        }

        /// <summary>
        /// ReservationIndicatorLength is an int defaulted to 30, and its key string matches the
        /// property name.
        /// </summary>
        public static EntityProperty ReservationIndicatorLengthPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("ReservationIndicatorLength", false));
        public int ReservationIndicatorLength
        {
            get { return (int)GetValue(ReservationIndicatorLengthPropertyMetadata); }
            set { SetValue(ReservationIndicatorLengthPropertyMetadata, value); }
        }

        /// <summary>
        /// The stored key is "SchedulerOrderTime", which differs from the property name
        /// ScheduleOrderTime. Existing data is read through that string, so it must not be changed
        /// to match the property.
        /// </summary>
        public static EntityProperty ScheduleOrderTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("SchedulerOrderTime", false));
        public int ScheduleOrderTime
        {
            get { return (int)GetValue(ScheduleOrderTimePropertyMetadata); }
            set { SetValue(ScheduleOrderTimePropertyMetadata, value); }
        }

        public static EntityProperty AutoLockScreenPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, AutoLockScreenDisplay>("AutoLockScreen", false));
        public AutoLockScreenDisplay AutoLockScreen
        {
            get { return (AutoLockScreenDisplay)GetValue(AutoLockScreenPropertyMetadata); }
            set { SetValue(AutoLockScreenPropertyMetadata, value); }
        }

        public static EntityProperty DriverItemDisplayPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, CloudKitChenDriverItemDisplay>("DriverItemDisplay", false));
        public CloudKitChenDriverItemDisplay DriverItemDisplay
        {
            get { return (CloudKitChenDriverItemDisplay)GetValue(DriverItemDisplayPropertyMetadata); }
            set { SetValue(DriverItemDisplayPropertyMetadata, value); }
        }

        public static EntityProperty FontSizeDisplayPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, CloudKitChenFontSizeDisplay>("FontSizeDisplay", false));
        public CloudKitChenFontSizeDisplay FontSizeDisplay
        {
            get { return (CloudKitChenFontSizeDisplay)GetValue(FontSizeDisplayPropertyMetadata); }
            set { SetValue(FontSizeDisplayPropertyMetadata, value); }
        }

        /// <summary>
        /// Stored as a string with no default, so it is unset until a user is recorded.
        /// </summary>
        public static EntityProperty CurrentUserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, String>("CurrentUserId", false));
        /// <summary>
        /// CurrentUserId is kept as text. This class does no parsing or validation of it, so any
        /// identifier format a caller writes is stored unchanged.
        /// </summary>
        public String CurrentUserId
        {
            get { return (String)GetValue(CurrentUserIdPropertyMetadata); }
            set { SetValue(CurrentUserIdPropertyMetadata, value); }
        }

        public static EntityProperty FulfillOrderAutomaticallyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("FulfillOrderAutomatically", false));
        public bool FulfillOrderAutomatically
        {
            get { return (bool)GetValue(FulfillOrderAutomaticallyPropertyMetadata); }
            set { SetValue(FulfillOrderAutomaticallyPropertyMetadata, value); }
        }

        public static EntityProperty LanguagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, Language>("Language", false));
        public Language Language
        {
            // Inside this class, Language in the cast names the enum type, not the property. The
            // cast unboxes the stored value to that enum, and the constructor starts it at Auto.
            get { return (Language)GetValue(LanguagePropertyMetadata); }
            set { SetValue(LanguagePropertyMetadata, value); }
        }

        /// <summary>
        /// Holds a whole LoginInfo object as a single setting, with no default assigned.
        /// </summary>
        public static EntityProperty LoginInfoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, cyleTec.DomainModels.LoginInfo>("LoginInfo", false));
        public cyleTec.DomainModels.LoginInfo LoginInfo
        {
            // Assigning a new LoginInfo replaces the stored value through SetValue. Changing
            // members of the object the getter returns does not call SetValue.
            get { return (cyleTec.DomainModels.LoginInfo)GetValue(LoginInfoPropertyMetadata); }
            set { SetValue(LoginInfoPropertyMetadata, value); }
        }

        public static EntityProperty OpenCashDrawerAutomaticallyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("OpenCashDrawerAutomatically", false));
        public bool OpenCashDrawerAutomatically
        {
            get { return (bool)GetValue(OpenCashDrawerAutomaticallyPropertyMetadata); }
            set { SetValue(OpenCashDrawerAutomaticallyPropertyMetadata, value); }
        }

        public static EntityProperty PrintReceiptAutomaticallyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("PrintReceiptAutomatically", false));
        public bool PrintReceiptAutomatically
        {
            get { return (bool)GetValue(PrintReceiptAutomaticallyPropertyMetadata); }
            set { SetValue(PrintReceiptAutomaticallyPropertyMetadata, value); }
        }

        public static EntityProperty PrintCurrencySymbolInAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("PrintCurrencySymbolInAmount", false));
        public bool PrintCurrencySymbolInAmount
        {
            get { return (bool)GetValue(PrintCurrencySymbolInAmountPropertyMetadata); }
            set { SetValue(PrintCurrencySymbolInAmountPropertyMetadata, value); }
        }

        public static EntityProperty ShowCurrencySymbolInAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowCurrencySymbolInAmount", false));
        public bool ShowCurrencySymbolInAmount
        {
            get { return (bool)GetValue(ShowCurrencySymbolInAmountPropertyMetadata); }
            set { SetValue(ShowCurrencySymbolInAmountPropertyMetadata, value); }
        }

        public static EntityProperty ProductViewPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, ProductViewDislay>("ProductView", false));
        public ProductViewDislay ProductView
        {
            get { return (ProductViewDislay)GetValue(ProductViewPropertyMetadata); }
            set { SetValue(ProductViewPropertyMetadata, value); }
        }

        /// <summary>
        /// Holds a whole ServerSettings object as a single setting, with no default assigned.
        /// </summary>
        public static EntityProperty ServerSettingsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, cyleTec.DomainModels.ServerSettings>("ServerSettings", false));
        /// <summary>
        /// As with LoginInfo, assigning a new ServerSettings goes through SetValue, but editing the
        /// returned object's members does not.
        /// </summary>
        public cyleTec.DomainModels.ServerSettings ServerSettings
        {
            get { return (cyleTec.DomainModels.ServerSettings)GetValue(ServerSettingsPropertyMetadata); }
            set { SetValue(ServerSettingsPropertyMetadata, value); }
        }

        public static EntityProperty ShowEmailReceiptOptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowEmailReceiptOption", false));
        public bool ShowEmailReceiptOption
        {
            get { return (bool)GetValue(ShowEmailReceiptOptionPropertyMetadata); }
            set { SetValue(ShowEmailReceiptOptionPropertyMetadata, value); }
        }

        public static EntityProperty ShowPaymentStatusInReceiptPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowPaymentStatusInReceipt", false));
        public bool ShowPaymentStatusInReceipt
        {
            get { return (bool)GetValue(ShowPaymentStatusInReceiptPropertyMetadata); }
            set { SetValue(ShowPaymentStatusInReceiptPropertyMetadata, value); }
        }

        public static EntityProperty UseAudioJackForCardReaderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("UseAudioJackForCardReader", false));
        public bool UseAudioJackForCardReader
        {
            get { return (bool)GetValue(UseAudioJackForCardReaderPropertyMetadata); }
            set { SetValue(UseAudioJackForCardReaderPropertyMetadata, value); }
        }

        public static EntityProperty SaveLogActivitiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("SaveLogActivities", false));
        public bool SaveLogActivities
        {
            get { return (bool)GetValue(SaveLogActivitiesPropertyMetadata); }
            set { SetValue(SaveLogActivitiesPropertyMetadata, value); }
        }

        public static EntityProperty NumberOfKitchenCopyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, int>("NumberOfKitchenCopy", false));
        public int NumberOfKitchenCopy
        {
            get { return (int)GetValue(NumberOfKitchenCopyPropertyMetadata); }
            set { SetValue(NumberOfKitchenCopyPropertyMetadata, value); }
        }

        /// <summary>
        /// The field name ends in Print, but the stored key is "TaxRegistrationNo", the same as the
        /// property.
        /// </summary>
        public static EntityProperty TaxRegistrationNoPrintPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("TaxRegistrationNo", false));
        public bool TaxRegistrationNo
        {
            get { return (bool)GetValue(TaxRegistrationNoPrintPropertyMetadata); }
            set { SetValue(TaxRegistrationNoPrintPropertyMetadata, value); }
        }

        public static EntityProperty PrintProductCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("PrintProductCode", false));
        public bool PrintProductCode
        {
            get { return (bool)GetValue(PrintProductCodePropertyMetadata); }
            set { SetValue(PrintProductCodePropertyMetadata, value); }
        }

        public static EntityProperty PrintItemRemarkPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("PrintItemRemark", false));
        public bool PrintItemRemark
        {
            get { return (bool)GetValue(PrintItemRemarkPropertyMetadata); }
            set { SetValue(PrintItemRemarkPropertyMetadata, value); }
        }

        public static EntityProperty HideModifiersWithZeroValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("HideModifiersWithZeroValue", false));
        public bool HideModifiersWithZeroValue
        {
            get { return (bool)GetValue(HideModifiersWithZeroValuePropertyMetadata); }
            set { SetValue(HideModifiersWithZeroValuePropertyMetadata, value); }
        }

        public static EntityProperty ShowLargerTableNoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("ShowLargerTableNo", false));
        public bool ShowLargerTableNo
        {
            get { return (bool)GetValue(ShowLargerTableNoPropertyMetadata); }
            set { SetValue(ShowLargerTableNoPropertyMetadata, value); }
        }


        public static EntityProperty HideAllTabInCollectionListPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("HideAllTabInCollectionList", false));
        public bool HideAllTabInCollectionList
        {
            get { return (bool)GetValue(HideAllTabInCollectionListPropertyMetadata); }
            set { SetValue(HideAllTabInCollectionListPropertyMetadata, value); }
        }

        /// <summary>
        /// This wrapper uses ActivityLogBufferSizePropertyMetadata, which is registered further up
        /// under its own key string. The constructor defaults it to 100.
        /// </summary>
        public int ActivityLogBufferSize
        {
            get { return (int)GetValue(ActivityLogBufferSizePropertyMetadata); }
            set { SetValue(ActivityLogBufferSizePropertyMetadata, value); }
        }



        public static EntityProperty SubtotalPositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, SubtotalPositionDislay>("SubtotalPosition", false));
        public SubtotalPositionDislay SubtotalPosition
        {
            get { return (SubtotalPositionDislay)GetValue(SubtotalPositionPropertyMetadata); }
            set { SetValue(SubtotalPositionPropertyMetadata, value); }
        }

        /// <summary>
        /// A DateTime with no default, so it starts at the entity layer's value for an unset
        /// DateTime.
        /// </summary>
        public static EntityProperty LastGetDraftOrderPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, DateTime>("LastGetDraftOrder", false));
        /// <summary>
        /// LastGetDraftOrder and LastGetOnlineOrders are DateTime values, and this class records no
        /// time zone beyond a DateTime's own Kind. Readers comparing them must agree on UTC or
        /// local time.
        /// </summary>
        public DateTime LastGetDraftOrder
        {
            get { return (DateTime)GetValue(LastGetDraftOrderPropertyMetadata); }
            set { SetValue(LastGetDraftOrderPropertyMetadata, value); }
        }

        /// <summary>
        /// A DateTime with no default, like LastGetDraftOrder.
        /// </summary>
        public static EntityProperty LastGetOnlineOrdersPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, DateTime>("LastGetOnlineOrders", false));
        public DateTime LastGetOnlineOrders
        {
            get { return (DateTime)GetValue(LastGetOnlineOrdersPropertyMetadata); }
            set { SetValue(LastGetOnlineOrdersPropertyMetadata, value); }
        }

        /// <summary>
        /// RequireElevationToReprint is spelled Elevation, unlike the RequireElevetion keys above.
        /// Each spelling is its own stored key, so the two cannot be swapped without losing saved
        /// values.
        /// </summary>
        public static EntityProperty RequireElevationToReprintPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("RequireElevationToReprint", false));
        public bool RequireElevationToReprint
        {
            get { return (bool)GetValue(RequireElevationToReprintPropertyMetadata); }
            set { SetValue(RequireElevationToReprintPropertyMetadata, value); }
        }

        /// <summary>
        /// AutomaticallyStartNewOrderOnCheckoutCompletion has no default, unlike
        /// CheckOutAutomaticallyAfterPayment, which the constructor sets false. The two are
        /// independent keys.
        /// </summary>
        public static EntityProperty AutomaticallyStartNewOrderOnCheckoutCompletionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, bool>("AutomaticallyStartNewOrderOnCheckoutCompletion", false));
        public bool AutomaticallyStartNewOrderOnCheckoutCompletion
        {
            get { return (bool)GetValue(AutomaticallyStartNewOrderOnCheckoutCompletionPropertyMetadata); }
            set { SetValue(AutomaticallyStartNewOrderOnCheckoutCompletionPropertyMetadata, value); }
        }

        /// <summary>
        /// Keyed with nameof, so a rename changes the stored key. It has no default assigned.
        /// </summary>
        public static EntityProperty LastFetchInventoryWebviewSourcePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<GeneralSetting, DateTime>(nameof(LastFetchInventoryWebviewSource), false));
        public DateTime LastFetchInventoryWebviewSource
        {
            // Unboxing to DateTime, as in the other timestamp getters, throws rather than yielding
            // DateTime.MinValue if GetValue returns null or an object of another type.
            get { return (DateTime)GetValue(LastFetchInventoryWebviewSourcePropertyMetadata); }
            set { SetValue(LastFetchInventoryWebviewSourcePropertyMetadata, value); }
        }


    }
}
