/*
 * Describes the settings screen as attribute metadata, with no running logic. The outer class
 * carries the Form attribute and one static field per section. Each field's type is a nested
 * class, and that class's fields are the rows of the section. Each row's attributes give its
 * caption (literal text or a key), its editor kind and, where needed, string paths for visibility,
 * commands, shown text or the selected item. A VisibilityBinding on a section field gates the
 * whole section, while one on a row gates only that row inside a section that is already visible.
 * No field here is ever assigned, so the form is defined entirely by the declared types and
 * attributes.
 */
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using Language = cyleTec.Language;

namespace cyleTec.Models
{
    /// <summary>
    /// The title is literal text. Sections and rows below mix literal Header or Caption values with
    /// HeaderKey or CaptionKey values, so a wording change has to be made in whichever of the two
    /// forms the entry already uses.
    /// </summary>
    [Form(Title = "Settings")]
    public class GeneralSettingsFormMetadata
    {
        /// <summary>
        /// CheckOut and Device are both gated on IsNotKitchenDisplay, and KitchenDisplay below is
        /// gated on IsKitchenDisplay. Only one side shows when those two view-model properties hold
        /// opposite values. The paths are plain strings, so renaming a view-model property is not
        /// caught at compile time.
        /// </summary>
        [Section(HeaderKey = "CheckOut")]
        [VisibilityBinding(Path = "IsNotKitchenDisplay", SourceType = BindingSourceType.ViewModel)]
        public static CheckOutSection CheckOut;

        /// <summary>
        /// Device shares the CheckOut gate, so hiding it also hides the Language and ArchiveMode
        /// rows, which are declared only in this section.
        /// </summary>
        [Section(HeaderKey = "Device")]
        [VisibilityBinding(Path = "IsNotKitchenDisplay", SourceType = BindingSourceType.ViewModel)]
        public static DeviceSection Device;

        /// <summary>
        /// The header key is spelled as it stands here, and whatever key lookup is used must match
        /// that exact spelling. The whole section follows IsRestaurant.
        /// </summary>
        [Section(HeaderKey = "RestautantSpecificSetting")]
        [VisibilityBinding(Path = "IsRestaurant", SourceType = BindingSourceType.ViewModel)]
        public static ReservationIndicatorSection ReservationIndicator;

        /// <summary>
        /// This is the only section declared with neither Header nor HeaderKey.
        /// </summary>
        [Section]
        [VisibilityBinding(Path = "IsKitchenDisplay", SourceType = BindingSourceType.ViewModel)]
        public static KitchenDisplaySection KitchenDisplay;

        /// <summary>
        /// This field is FnB, of type FnBSection, shown under the Express header and the IsExpress
        /// gate. The Fnb field further down, of type FnbSection, is the FnB one. The two class
        /// names differ only by letter case, which C# treats as distinct, so check the exact casing
        /// when adding a row.
        /// </summary>
        [Section (Header = "Express Specific Setting")]
        [VisibilityBinding(Path = "IsExpress", SourceType = BindingSourceType.ViewModel)]
        public static FnBSection FnB;

        /// <summary>
        /// Retail rows appear only while IsRetail is true.
        /// </summary>
        [Section(Header = "Retail Specific Setting")]
        [VisibilityBinding(Path = "IsRetail", SourceType = BindingSourceType.ViewModel)]
        public static RetailSection Retail;

        /// <summary>
        /// Printing, Security and Print carry no VisibilityBinding, so nothing in this file hides
        /// them in any mode. Rows inside them can still be gated one by one.
        /// </summary>
        [Section(Header = "Printing Specific Settings")]
        public static PrintingSection Printing;

        [Section(Header = "Security")]
        public static SecuritySection Security;

        /// <summary>
        /// The whole section follows IsPoo; its single row has no gate of its own.
        /// </summary>
        [Section (Header = "Poo Specific Setting")]
        [VisibilityBinding(Path = "IsPoo", SourceType = BindingSourceType.ViewModel)]
        public static PooSection Poo;

        /// <summary>
        /// IsFnB gates this section and also single rows inside CheckOut and Printing, so switching
        /// that one property changes several sections at once.
        /// </summary>
        [Section (Header = "FnB Specific Setting")]
        [VisibilityBinding(Path = "IsFnB", SourceType = BindingSourceType.ViewModel)]
        public static FnbSection Fnb;

        /// <summary>
        /// OnlineOrderings and OnlineOrdering are separate sections on separate paths,
        /// OnlineOrderVisible and OnlineOrderingVisible. Either can show without the other, and
        /// their header texts differ by one word.
        /// </summary>
        [Section (Header = "Online Order")]
        [VisibilityBinding(Path = "OnlineOrderVisible", SourceType = BindingSourceType.ViewModel)]
        public static OnlineOrderingsSection OnlineOrderings;

        /// <summary>
        /// Order sound repetition lives in the section above. This section holds interval checking,
        /// acceptance, completion and scheduling rows.
        /// </summary>
        [Section (Header = "Online Ordering")]
        [VisibilityBinding(Path = "OnlineOrderingVisible", SourceType = BindingSourceType.ViewModel)]
        public static OnlineOrderingSection OnlineOrdering;

        /// <summary>
        /// The header reads Food Delivery while the gate is GrabfoodEnable; the section holds one
        /// toggle.
        /// </summary>
        [Section (Header = "Food Delivery")]
        [VisibilityBinding(Path = "GrabfoodEnable", SourceType = BindingSourceType.ViewModel)]
        public static GrabfoodSection Grabfood;

        /// <summary>
        /// The first toggle of this section drives the visibility of the three rows after it.
        /// </summary>
        [Section (Header = "Print Register Shift Setting")]
        public static PrintSection Print;

        public class GrabfoodSection
        {
            [Display(Caption = "Enable print food delivery register report")]
            [Editor (EditorType.Toggle)]
            public static bool EnablePrintFoodDeliveryRegisterReport;
        }

        public class OnlineOrderingsSection
        {
            [Display(Caption = "Repeat online order sound")]
            [Editor (EditorType.Toggle)]
            public static bool RepeatOnlineOrderSound;
        }

        /// <summary>
        /// Rows here show whenever OnlineOrderingVisible shows the section, apart from the two rows
        /// that also need MultiTenancyEnable.
        /// </summary>
        public class OnlineOrderingSection
        {
            [Display(Caption = "Enable online ordering interval checking")]
            [Editor(EditorType.Toggle)]
            public static bool EnableOnlineOrderingIntervalChecking;

            [Display(Caption = "Enable print online ordering register report")]
            [Editor (EditorType.Toggle)]
            public static bool EnablePrintOnlineOrderingRegisterReport;

            
            /// <summary>
            /// This row and CanCompleteOnlineOrder below carry their own gate on top of the
            /// section's. With OnlineOrderingVisible true and MultiTenancyEnable false, the section
            /// shows without these two rows.
            /// </summary>
            [VisibilityBinding (Path = "MultiTenancyEnable", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Can accept new online order")]
            [Editor (EditorType.Toggle)]
            public static bool CanAcceptNewOnlineOrder;
                        
            [VisibilityBinding(Path = "MultiTenancyEnable", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Can complete online order")]
            [Editor (EditorType.Toggle)]
            public static bool CanCompleteOnlineOrder;
            
            /// <summary>
            /// Auto-accept has no row gate, so it stays visible even when the two multi-tenancy
            /// rows above are hidden.
            /// </summary>
            [Display(Caption = "Auto accept online ordering")]
            [Editor (EditorType.Toggle)]
            public static bool AutoAcceptOnlineOrdering;

            /// <summary>
            /// This is an Integer editor with no RangeInput, unlike the NumericUpDown rows in
            /// CheckOut, so nothing declared here bounds the value. The caption reads it as
            /// minutes, so 30 would give a half-hour window.
            /// </summary>
            [Display(Caption = "Schedule order time window in minutes")]
            [Editor (EditorType.Integer)]
            public static int ScheduleOrderTime;
        }

        /// <summary>
        /// Register close-shift printing rows; only the first toggle and the last one are visible
        /// unconditionally.
        /// </summary>
        public class PrintSection
        {
            [Display(Caption = "Print order detail and inventory used in register close shift")]
            [Editor (EditorType.Toggle)]
            public static bool PrintOrderDetailAndInventoryUsedInRegisterCloseShift;

            /// <summary>
            /// This row and the next two bind visibility to the path
            /// PrintOrderDetailAndInventoryUsedInRegisterCloseShift, which is the name of the
            /// toggle above. They give no SourceType, unlike the ViewModel-sourced gates elsewhere.
            /// Renaming that toggle field means updating all three path strings.
            /// </summary>
            [Display(Caption = "Enable vendor")]
            [VisibilityBinding(Path = "PrintOrderDetailAndInventoryUsedInRegisterCloseShift")]
            [Editor (EditorType.Toggle)]
            public static bool EnableVendor;

            [Display(Caption = "Enable product type")]
            [VisibilityBinding(Path = "PrintOrderDetailAndInventoryUsedInRegisterCloseShift")]
            [Editor (EditorType.Toggle)]
            public static bool EnableProductType;

            [Display(Caption = "Show Inventory Report and Sales Report by Order Type")]
            [VisibilityBinding(Path = "PrintOrderDetailAndInventoryUsedInRegisterCloseShift")]
            [Editor (EditorType.Toggle)]
            public static bool ShowInventoryReportAndSalesReportByOrderType;

            /// <summary>
            /// This row has no gate and stays visible whatever the first toggle holds.
            /// </summary>
            [Display(Caption = "Enable print pre closing shift report")]
            [Editor (EditorType.Toggle)]
            public static bool EnablePrintPreClosingShiftReport;
        }

        public class FnbSection
        {
            [Display(Caption = "Enable queue number")]
            [Editor(EditorType.Toggle)]
            public static bool EnableQueueNumber;

            /// <summary>
            /// Like ProductTypeFilterText, and unlike the other rows, this is an instance field
            /// rather than a static one. It is a Button row whose text comes from
            /// QueueOrderTypeText and whose action comes from QueueOrderTypeCommand, both on the
            /// view model. It shares its QueuePrefixVisible gate with the prefix row below.
            /// </summary>
            [VisibilityBinding(Path = "QueuePrefixVisible", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "SelectOrderType")]
            [Editor(EditorType.Button)]
            [CommandBinding(Path = "QueueOrderTypeCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "QueueOrderTypeText", SourceType = BindingSourceType.ViewModel)]
            public string QueueOrderTypeText;

            /// <summary>
            /// The binding is two-way with an OnChange trigger, so each edit is pushed back to
            /// QueuePrefix as it changes rather than on commit. This binding gives no SourceType,
            /// while the visibility binding on the same row names the view model.
            /// </summary>
            [StringInput(Placeholder = "Queue Prefix", Alignment = TextAlignment.Center)]
            [VisibilityBinding(Path = "QueuePrefixVisible", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Queue prefix")]
            [Binding(Path = "QueuePrefix", Mode = BindingMode.TwoWay, UpdateSourceTrigger= UpdateSourceTrigger.OnChange)]
            public static string QueuePrefix;
            /// <summary>
            /// This row has no gate of its own, so it shows whenever IsFnB shows the section, even
            /// when the queue rows are hidden.
            /// </summary>
            [Display(CaptionKey = "RequireNotesInVoidOrder")]
            [Editor (EditorType.Toggle)]
            public static bool RequireNotesInVoidOrder;
        }

        public class NfcSection
        {
            [Display(Caption = "Minimum balance in card")]
            [Editor(EditorType.Integer)]
            public static ExpressOrderTypeDisplay MinimumBalanceInCard;
            [Display(Caption = "Allow nfc layaway")]
            [Editor(EditorType.Toggle)]
            public static bool AllowNfcLayaway;
        }

        /// <summary>
        /// This is the largest section. Most rows are ungated toggles. Row-level gates here are
        /// IsFnB, SyncUnpaidOrdersOnRegsiterClosingVisible, AcceptPaymentVisible, ServiceEnable and
        /// CommissionEnable.
        /// </summary>
        public class CheckOutSection
        {
            [Display(CaptionKey = "ShowIndividualPriceInReceipt")]
            [Editor(EditorType.Toggle)]
            public static bool ShowIndividualPriceInReceipt;

            [Display(CaptionKey = "PrintCurrencySymbolInAmount")]
            [Editor(EditorType.Toggle)]
            public static bool PrintCurrencySymbolInAmount;

            [Display(Caption = "Delay when print receipt copy")]
            [Editor(EditorType.Toggle)]
            public static bool DelayWhenPrintReceiptCopy;

            [Display(CaptionKey = "ShowCurrencySymbolInAmount")]
            [Editor(EditorType.Toggle)]
            public static bool ShowCurrencySymbolInAmount;

            [Display(CaptionKey = "OpenCashDrawerAutomatically")]
            [Editor(EditorType.Toggle)]
            public static bool OpenCashDrawerAutomatically;

            /// <summary>
            /// This toggle has no visibility link to OpenCashDrawerAutomatically above. Nothing
            /// here hides it when the automatic toggle is off; the two are declared independently.
            /// </summary>
            [Display(CaptionKey = "OpenCashDrawerOnlyWhenTransactionHasCash")]
            [Editor(EditorType.Toggle)]
            public static bool OpenCashDrawerOnlyWhenTransactionHasCash;

            [Display(CaptionKey = "PrintReceiptAutomatically")]
            [Editor(EditorType.Toggle)]
            public static bool PrintReceiptAutomatically;

            [Display(CaptionKey = "FulfillOrderAutomatically")]
            [Editor(EditorType.Toggle)]
            public static bool FulfillOrderAutomatically;

            [Display(CaptionKey = "ShowPaymentStatusInReceipt")]
            [Editor(EditorType.Toggle)]
            public static bool ShowPaymentStatusInReceipt;

            [Display(CaptionKey = "ShowEmailReceiptOption")]
            [Editor(EditorType.Toggle)]
            public static bool ShowEmailReceiptOption;

            [Display(CaptionKey = "ShowIndicatorForVariantModifierCombo")]
            [Editor(EditorType.Toggle)]
            public static bool ShowIndicatorForVariantModifierCombo;

            [Display(CaptionKey = "ApplyPromotionAutomatically")]
            [Editor(EditorType.Toggle)]
            public static bool ApplyPromotionAutomatically;

            [Display(CaptionKey = "ShowCollectionTab")]
            [Editor(EditorType.Toggle)]
            public static bool ShowCollectionTab;

            /// <summary>
            /// This row, the next one and EnableMultiShiftRegisterClosing are gated on IsFnB inside
            /// a section already gated on IsNotKitchenDisplay, so they need both to be true.
            /// </summary>
            [VisibilityBinding(Path = "IsFnB", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "ShowModifierInTab")]
            [Editor(EditorType.Toggle)]
            public static bool ShowModifierInTab;

            [VisibilityBinding(Path = "IsFnB", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "AutomaticallySelectNextModifierGroup")]
            [Editor(EditorType.Toggle)]
            public static bool AutomaticallySelectNextModifierGroup;

            [Display(CaptionKey = "CantCloseShiftOnPendingOrders")]
            [Editor(EditorType.Toggle)]
            public static bool CantCloseShiftOnPendingOrders;

            /// <summary>
            /// The path keeps the spelling Regsiter, matching the field name. The view-model
            /// property must carry that exact spelling for the gate to resolve.
            /// </summary>
            [VisibilityBinding(Path = "SyncUnpaidOrdersOnRegsiterClosingVisible", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "SyncUnpaidOrdersOnRegsiterClosing")]
            [Editor(EditorType.Toggle)]
            public static bool SyncUnpaidOrdersOnRegsiterClosing;

            [VisibilityBinding(Path = "IsFnB", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "EnableMultiShiftRegisterClosing")]
            [Editor(EditorType.Toggle)]
            public static bool EnableMultiShiftRegisterClosing;
            
            [Display(CaptionKey = "PrintDetailInRegisterCloseShift")]
            [Editor(EditorType.Toggle)]
            public static bool PrintDetailInRegisterCloseShift;

            [Display(CaptionKey = "EnableLogCat")]
            [Editor(EditorType.Toggle)]
            public static bool EnableLogCat;

            /// <summary>
            /// The select-row pattern: SelectionInput names the list view-model type that supplies
            /// the options and shows each one by Name. The Binding path ProductView.Name shows the
            /// chosen item's name, and SelectedItemBinding ProductView holds the chosen object, so
            /// both paths assume that object has a Name member. The same five attributes repeat for
            /// SubtotalPosition, AutoLockScreen, LockScreenMode, ArchiveMode, DefaultOrderStatus
            /// and KitchenWarningTime.
            /// </summary>
            [Editor(EditorType.Select)]
            [Display(CaptionKey = "ProductViewHeader")]
            [SelectionInput(ListSourceType = typeof(ProductViewDisplayListViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "ProductView.Name")]
            [SelectedItemBinding(Path = "ProductView")]
            public static ProductViewDislay ProductView;

            /// <summary>
            /// The caption is literal text here, while the ProductView row above uses a key.
            /// </summary>
            [Editor(EditorType.Select)]
            [Display(Caption = "Subtotal Position")]
            [SelectionInput(ListSourceType = typeof(SubtotalPositionListViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "SubtotalPosition.Name")]
            [SelectedItemBinding(Path = "SubtotalPosition")]
            public static SubtotalPositionDislay SubtotalPosition;

            [Display(CaptionKey = "HideAllTabInCollectionList")]
            [Editor(EditorType.Toggle)]
            public static bool HideAllTabInCollectionList;

            /// <summary>
            /// RangeInput declares 0 to 3 for this NumericUpDown. On the caption's reading, 0 means
            /// no copy and 3 is the most, while the kitchen row below allows 0 to 100.
            /// </summary>
            [Display(CaptionKey = "NumberOfReceiptCopy")]
            [Editor(EditorType.NumericUpDown)]
            [RangeInput(MinValue = 0, MaxValue = 3)]
            [StringInput(Placeholder = "Number Of Receipt Copy", Alignment = TextAlignment.Center)]
            public static int NumberOfReceiptCopy;

            /// <summary>
            /// The upper bound of 100 sets the widest declared range among the numeric rows here.
            /// </summary>
            [Display(CaptionKey = "NumberOfKitchenCopy")]
            [Editor(EditorType.NumericUpDown)]
            [RangeInput(MinValue = 0, MaxValue = 100)]
            [StringInput(Placeholder = "Number Of Kitchen Copy", Alignment = TextAlignment.Center)]
            public static int NumberOfKitchenCopy;

            [Display(CaptionKey = "ConfigureBeforeAddToCart")]
            [Editor(EditorType.Toggle)]
            public static bool ConfigureBeforeAddToCart;

            [Display(CaptionKey = "HideFloatAmountForRestrictedUser")]
            [Editor(EditorType.Toggle)]
            public static bool HideFloatAmountForRestrictedUser;

            [Display(CaptionKey = "CannotCombinedDiscountOrPromotion")]
            [Editor(EditorType.Toggle)]
            public static bool CannotCombinedDiscountOrPromotion;

            [Display(CaptionKey = "HideUnitInStock")]
            [Editor(EditorType.Toggle)]
            public static bool HideUnitInStock;

            [Display(CaptionKey = "ShowLatestUserInRegisterPrint")]
            [Editor(EditorType.Toggle)]
            public static bool ShowLatestUserInRegisterPrint;

            [Display(CaptionKey = "MergeSameProductInPrint")]
            [Editor(EditorType.Toggle)]
            public static bool MergeSameProductInPrint;

            [Display(CaptionKey = "MergeSameProductInKitchenPrint")]
            [Editor(EditorType.Toggle)]
            public static bool MergeSameProductInKitchenPrint;

            [Display(CaptionKey = "NeedCustomerInOrder")]
            [Editor(EditorType.Toggle)]
            public static bool NeedCustomerInOrder;

            [Display(CaptionKey = "EnableServiceCharge")]
            [Editor(EditorType.Toggle)]
            public static bool EnableServiceCharge;

            /// <summary>
            /// This row shows only when AcceptPaymentVisible is true as well as the section gate.
            /// </summary>
            [VisibilityBinding(Path = "AcceptPaymentVisible", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "UseAcceptPaymentAsDefault")]
            [Editor(EditorType.Toggle)]
            public static bool UseAcceptPaymentAsDefault;

            [Display(Caption = "Show barcode HID status")]
            [Editor(EditorType.Toggle)]
            public static bool ShowBarcodeHidStatus;

            [Display(Caption = "Wait save order before print receipt")]
            [Editor(EditorType.Toggle)]
            public static bool WaitSaveOrderBeforePrintReceipt;

            [Display(CaptionKey = "RequireElevationToReprint")]
            [Editor(EditorType.Toggle)]
            public static bool RequireElevationToReprint;

            [Display(CaptionKey = "AutomaticallyStartNewOrderOnCheckoutCompletion")]
            [Editor(EditorType.Toggle)]
            public static bool AutomaticallyStartNewOrderOnCheckoutCompletion;

            /// <summary>
            /// ServerRequired follows ServiceEnable while the next two rows follow
            /// CommissionEnable. With ServiceEnable false and CommissionEnable true, the per-item
            /// and auto-assign rows show without ServerRequired.
            /// </summary>
            [VisibilityBinding(Path = "ServiceEnable", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Server required")]
            [Editor(EditorType.Toggle)]
            public static bool ServerRequired;

            [VisibilityBinding(Path = "CommissionEnable", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Server required for every cart item")]
            [Editor(EditorType.Toggle)]
            public static bool ServerRequiredForEveryItem;

            [VisibilityBinding(Path = "CommissionEnable", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Auto assign server")]
            [Editor(EditorType.Toggle)]
            public static bool AutoAssignServer;
        }

        /// <summary>
        /// Receipt printing toggles; this section is ungated, apart from two rows that follow
        /// IsFnB.
        /// </summary>
        public class PrintingSection
        {
            [Display(CaptionKey = "TaxRegistrationNo")]
            [Editor(EditorType.Toggle)]
            public static bool TaxRegistrationNo;

            [Display(CaptionKey = "PrintProductCode")]
            [Editor(EditorType.Toggle)]
            public static bool PrintProductCode;

            [Display(CaptionKey = "PrintItemRemark")]
            [Editor(EditorType.Toggle)]
            public static bool PrintItemRemark;

            /// <summary>
            /// This row and ShowLargerTableNo show only when IsFnB is true, even though the
            /// Printing section itself always shows.
            /// </summary>
            [VisibilityBinding(Path = "IsFnB", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "HideModifiersWithZeroValue")]
            [Editor(EditorType.Toggle)]
            public static bool HideModifiersWithZeroValue;

            [VisibilityBinding(Path = "IsFnB", SourceType = BindingSourceType.ViewModel)]
            [Display(CaptionKey = "ShowLargerTableNo")]
            [Editor(EditorType.Toggle)]
            public static bool ShowLargerTableNo;

            /// <summary>
            /// This toggle is separate from the two cash drawer toggles in CheckOut; no binding
            /// links them.
            /// </summary>
            [Display(CaptionKey = "OpenCashDrawerBeforePrint")]
            [Editor(EditorType.Toggle)]
            public static bool OpenCashDrawerBeforePrint;
        }

        /// <summary>
        /// The section itself is ungated. AutoLockScreen always shows within it, while
        /// LockScreenMode depends on IsChangeLockVisibility.
        /// </summary>
        public class SecuritySection
        {
            [Display(CaptionKey = "ElevateForOnAccount")]
            [Editor(EditorType.Toggle)]
            public static bool ElevateForOnAccount;

            [Display(CaptionKey = "RequireElevetionToMarkPaid")]
            [Editor(EditorType.Toggle)]
            public static bool RequireElevetionToMarkPaid;

            [Editor(EditorType.Select)]
            [Display(CaptionKey = "AutoLockScreen")]
            [SelectionInput(ListSourceType = typeof(AutoLockScreenListViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "AutoLockScreen.Name")]
            [SelectedItemBinding(Path = "AutoLockScreen")]
            public static AutoLockScreenDisplay AutoLockScreen;

            /// <summary>
            /// This select row adds a view-model gate on top of the shared select pattern. With
            /// IsChangeLockVisibility false, only the auto-lock choice remains.
            /// </summary>
            [VisibilityBinding(Path = "IsChangeLockVisibility", SourceType = BindingSourceType.ViewModel)]
            [Editor(EditorType.Select)]
            [Display(CaptionKey = "LockScreenMode")]
            [SelectionInput(ListSourceType = typeof(LockScreenModeViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "LockScreenMode.Name")]
            [SelectedItemBinding(Path = "LockScreenMode")]
            public static LockScreenModeDisplay LockScreenMode;

            [Display(Caption = "Require online validation for new customer")]
            [Editor (EditorType.Toggle)]
            public static bool RequiredOnlineValidationForNewCustomer;
        }

        /// <summary>
        /// Five ping toggles are declared independently here. No visibility binding ties the four
        /// specific ones to DisablePingAndHeartBeat, so each can be set regardless of the others.
        /// </summary>
        public class DeviceSection
        {
            [Display(Caption = "Disable ping and heartbeat")]
            [Editor (EditorType.Toggle)]
            public static bool DisablePingAndHeartBeat;

            [Display(Caption = "Disable ping cloud")]
            [Editor(EditorType.Toggle)]
            public static bool DisablePingCloud;

            [Display(Caption = "Disable ping local")]
            [Editor (EditorType.Toggle)]
            public static bool DisablePingLocal;

            [Display(Caption = "Disable ping printer")]
            [Editor (EditorType.Toggle)]
            public static bool DisablePingPrinter;

            [Display(Caption = "Disable ping poo")]
            [Editor (EditorType.Toggle)]
            public static bool DisablePingPoo;

            [Display(CaptionKey = "UseAudioJackForCardReader")]
            [Editor(EditorType.Toggle)]
            public static bool UseAudioJackForCardReader;

            [Display(CaptionKey = "SaveLogActivities")]
            [Editor(EditorType.Toggle)]
            public static bool SaveLogActivities;

            /// <summary>
            /// Language has no Editor attribute, unlike the other rows. The type alias at the top
            /// fixes it to cyleTec.Models.Language.
            /// </summary>
            [Display(CaptionKey = "Language")]
            public static Language Language;
            
            /// <summary>
            /// The archive choice uses the shared select pattern with ArchiveModeListViewModel as
            /// its option source.
            /// </summary>
            [Editor(EditorType.Select)]
            [Display(CaptionKey = "ArchiveMode")]
            [SelectionInput(ListSourceType = typeof(ArchiveModeListViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "ArchiveMode.Name")]
            [SelectedItemBinding(Path = "ArchiveMode")]
            public static ArchiveModeDisplay ArchiveMode;
        }

        public class FnBIndicatorSection
        {
        }

        /// <summary>
        /// This section appears under the RestautantSpecificSetting key on IsRestaurant. It holds
        /// table, reservation, check-in and default order status rows.
        /// </summary>
        public class ReservationIndicatorSection
        {
            [Display(CaptionKey = "UseTableLayoutAsDefault")]
            [Editor(EditorType.Toggle)]
            public static bool UseTableLayoutAsDefault;

            [Display(Caption = "Use reservation feature")]
            [Editor (EditorType.Toggle)]
            public static bool UseReservationFeature;

            [Display(CaptionKey = "CheckOutAutomaticallyAfterPayment")]
            [Editor(EditorType.Toggle)]
            public static bool CheckOutAutomaticallyAfterPayment;

            [Display(CaptionKey = "UseCustomerInsteadOfFillTable")]
            [Editor(EditorType.Toggle)]
            public static bool UseCustomerInsteadOfFillTable;

            /// <summary>
            /// This is an Integer editor with no RangeInput, so no bounds are declared for this
            /// value or for the check-in allowance below.
            /// </summary>
            [Display(CaptionKey = "ReservationIndicatorLength")]
            [Editor(EditorType.Integer)]
            public static int ReservationIndicatorLength;

            /// <summary>
            /// The caption key and field name keep the spelling Reserationas they stand, and
            /// lookups must use it exactly.
            /// </summary>
            [Display(CaptionKey = "CheckinTimeAllowedBeforeReserationTime")]
            [Editor(EditorType.Integer)]
            public static int CheckinTimeAllowedBeforeReserationTime;

            [Display(CaptionKey = "CanModifyAfterDone")]
            [Editor(EditorType.Toggle)]
            public static bool CanModifyAfterDone;

            [Display(CaptionKey = "ShowCheckInDuration")]
            [Editor(EditorType.Toggle)]
            public static bool ShowCheckInDuration;

            [Display(CaptionKey = "EnablePaymentInPoo")]
            [Editor(EditorType.Toggle)]
            public static bool EnablePaymentInPoo;

            /// <summary>
            /// This DefaultOrderStatus and the one in FnBSection share the name, list type and
            /// field type. They are separate static fields on different classes, so setting one
            /// does not set the other.
            /// </summary>
            [Editor(EditorType.Select)]
            [Display(CaptionKey = "DefaultOrderStatus")]
            [SelectionInput(ListSourceType = typeof(ExpressOrderTypeListViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "DefaultOrderStatus.Name")]
            [SelectedItemBinding(Path = "DefaultOrderStatus")]
            public static ExpressOrderTypeDisplay DefaultOrderStatus;

            [Display(CaptionKey = "FreeSourceTableAfterMerge")]
            [Editor(EditorType.Toggle)]
            public static bool FreeSourceTableAfterMerge;

            [Display(CaptionKey = "ShowCompositeInOrderReceipt")]
            [Editor(EditorType.Toggle)]
            public static bool ShowCompositeInOrderReceipt;
            
            [Display(CaptionKey = "AutoNextTabOnSelection")]
            [Editor(EditorType.Toggle)]
            public static bool AutoNextTabOnSelection;
        }

        public class PosSection
        {
            [Display(CaptionKey = "EnableCompresssion")]
            [Editor(EditorType.Toggle)]
            public static bool EnableCompresssion;
        }

        /// <summary>
        /// This class holds the single select row shown under the Express header.
        /// </summary>
        public class FnBSection
        {
            [Editor(EditorType.Select)]
            [Display(CaptionKey = "DefaultOrderStatus")]
            [SelectionInput(ListSourceType = typeof(ExpressOrderTypeListViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "DefaultOrderStatus.Name")]
            [SelectedItemBinding(Path = "DefaultOrderStatus")]
            public static ExpressOrderTypeDisplay DefaultOrderStatus;
        }

        /// <summary>
        /// Retail receipt and draft-order toggles, shown only under IsRetail.
        /// </summary>
        public class RetailSection
        {
            [Display(CaptionKey = "ShowCompositeInReceipt")]
            [Editor(EditorType.Toggle)]
            public static bool ShowCompositeInReceipt;

            [Display(Caption = "Load other register draft order")]
            [Editor (EditorType.Toggle)]
            public static bool LoadOtherRegisterDraftOrder;
        }

        /// <summary>
        /// This class holds the single row of the section gated on IsPoo.
        /// </summary>
        public class PooSection
        {
            [Display(CaptionKey = "LockPooScreenAfterSentToKitchen")]
            [Editor(EditorType.Toggle)]
            public static bool LockPooScreenAfterSentToKitchen;
        }
        /// <summary>
        /// This section is shown only under IsKitchenDisplay. Its filter row is an instance Button
        /// row, wired like QueueOrderTypeText to a view-model command and text path.
        /// </summary>
        public class KitchenDisplaySection
        {
            [Display(CaptionKey = "ProductTypeFilterText")]
            [Editor(EditorType.Button)]
            [CommandBinding(Path = "ProductTypeFilterCommand", SourceType = BindingSourceType.ViewModel)]
            [Binding(Path = "ProductTypeFilterText", SourceType = BindingSourceType.ViewModel)]
            public string ProductTypeFilterText;

            /// <summary>
            /// This row uses the shared select pattern; the field type is spelled Dispay as
            /// declared.
            /// </summary>
            [Editor(EditorType.Select)]
            [Display(CaptionKey = "KitchenWarningTime")]
            [SelectionInput(ListSourceType = typeof(KitchenWarningTimeListViewModel),
                DisplayMemberPath = "Name")]
            [Binding(Path = "KitchenWarningTime.Name")]
            [SelectedItemBinding(Path = "KitchenWarningTime")]
            public static KitchenWarningTimeDispay KitchenWarningTime;

            /// <summary>
            /// This toggle has no row gate and shows whenever the kitchen display section does.
            /// </summary>
            [Display(CaptionKey = "PlaySoundNotificationOnIncomingOrder")]
            [Editor(EditorType.Toggle)]
            public static bool PlaySoundNotificationOnIncomingOrder;
        }
    }
}
