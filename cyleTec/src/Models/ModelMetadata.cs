/*
 * Holds the data models, form metadata, entities and query definitions used across the app.
 * Receipt rows and the receipt model carry printable order data, with list and string defaults set
 * in their constructors. Form metadata classes describe fields through attributes on static
 * fields. Entity classes store values through registered property metadata, and query definitions
 * extend a base query with sorting and filters. The properties of the cash and shift models that
 * have backing fields raise change notifications only when the value actually changes.
 */
using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Forms;
using EditorAttribute = Intersoft.Fensalix.Forms.EditorAttribute;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.Data;
using System.Collections.Generic;
using cyleTec.Converters;
using System.ComponentModel;
using Intersoft.Fensalix.RestClient.Model;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.Models
{
    #region OrderReceiptModel

    /// <summary>
    /// One printable receipt line. The constructor seeds strings with empty values and the
    /// SerialNumbers and Composites lists with empty lists, while DigitalProductInfos is left unset
    /// and stays null until assigned.
    /// </summary>
    public class OrderReceiptTemplateRow : ModelBase
    {
        public OrderReceiptTemplateRow()
        {
            CurrencySymbol = "";
            Value = "";
            SerialNumbers = new List<DomainModels.Commerce.SerialNumberData>();
            SKU = "";
            Composites = new List<string>();
        }
        public bool IsCinemaTicket
        {
            get;
            set;
        }

        public bool HaveChild
        {
            get;
            set;
        }

        public string FnbStatus
        {
            get;
            set;
        }

        public string ReceiptSubtitle
        {
            get;
            set;
        }

        public string KitchenSubtitle
        {
            get;
            set;
        }

        public string Subtitle
        {
            get;
            set;
        }

        public String Title
        {
            get;
            set;
        }

        public String Value
        {
            get;
            set;
        }

        public String CurrencySymbol
        {
            get;
            set;
        }

        /// <summary>
        /// Computed on each read by joining symbol and value, so CurrencySymbol "$" with Value
        /// "12.50" gives "$12.50"; with the constructor defaults it returns an empty string.
        /// </summary>
        public String ValueWithSymbol
        {
            get
            {
                return CurrencySymbol + Value;
            }
        }

        /// <summary>
        /// These kitchen and order-list print flags are independent booleans; nothing in this class
        /// keeps them consistent with one another.
        /// </summary>
        public bool IsRefiredPrintedToKitchen
        {
            get;
            set;
        }

        public bool IsCancelPrintedToKitchen
        {
            get;
            set;
        }

        public bool IsPrintedToOrderList
        {
            get;
            set;
        }

        public bool IsPrintedToKitchen
        {
            get;
            set;
        }

        public string Type
        {
            get;
            set;
        }

        public string ItemType
        {
            get;
            set;
        }

        public List<DomainModels.Commerce.SerialNumberData> SerialNumbers
        {
            get;
            set;
        }

        public List<DomainModels.Services.DigitalProductInfo> DigitalProductInfos
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public String SKU
        {
            get;
            set;
        }

        public List<String> Composites
        {
            get;
            set;
        }

    }
    /// <summary>
    /// Whole receipt: separate row lists for ordered, refired and canceled items plus properties
    /// and transactions, each started empty so callers can add rows without null checks. Strings
    /// not set in the constructor, such as CashierName and StoreName, start as null.
    /// </summary>
    public class OrderReceiptModel : ModelBase
    {
        public OrderReceiptModel()
        {
            RefiredItems = new List<OrderReceiptTemplateRow>();
            CanceledItems = new List<OrderReceiptTemplateRow>();
            Items = new List<OrderReceiptTemplateRow>();
            Properties = new List<OrderReceiptTemplateRow>();
            Transactions = new List<OrderReceiptTemplateRow>();
            TotalValue = "";
            StoreId = new Guid("00000000-0000-0000-0000-000000000000");
            SKU = "";
        }

        public List<OrderReceiptTemplateRow> RefiredItems
        {
            get;
            set;
        }

        public List<OrderReceiptTemplateRow> CanceledItems
        {
            get;
            set;
        }

        public List<OrderReceiptTemplateRow> Items
        {
            get;
            set;
        }

        public String CashierName
        {
            get;
            set;
        }

        public List<OrderReceiptTemplateRow> Properties
        {
            get;
            set;
        }

        public List<OrderReceiptTemplateRow> Transactions
        {
            get;
            set;
        }

        public String StoreName
        {
            get;
            set;
        }

        public String TotalTitle
        {
            get;
            set;
        }

        public String TotalValue
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike OrderReceiptTemplateRow.ValueWithSymbol, this is stored rather than computed, so
        /// it does not follow TotalValue and must be set separately.
        /// </summary>
        public String TotalWithSymbolValue
        {
            get;
            set;
        }

        public String SKU
        {
            get;
            set;
        }

        public DateTime OrderDate
        {
            get;
            set;
        }

        public String OrderReferenceNum
        {
            get;
            set;
        }

        public String RegisterName
        {
            get;
            set;
        }

        public String RecipientEmail
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a receipt can carry no points value at all, as distinct from zero;
        /// TotalCash below is nullable in the same way.
        /// </summary>
        public long? LoyaltyPoints
        {
            get;
            set;
        }

        public decimal ChangeValue { get; set; }

        public Guid StoreId
        {
            get;
            set;
        }

        public string CurrencyIso { get; set; }

        public string YapData { get; set; }

        public bool IsYapPaymentSuccess
        {
            get;
            set;
        }

        public decimal? TotalCash
        {
            get;
            set;
        }

        public string CustomerImage
        {
            get;
            set;
        }

        public string CustomerName
        {
            get;
            set;
        }

        public string CardNumber
        {
            get;
            set;
        }

        /// <summary>
        /// CardAmount and NewCardAmount are strings, like TotalValue, so they hold display text
        /// rather than numbers the model can add up.
        /// </summary>
        public string CardAmount
        {
            get;
            set;
        }

        public string NewCardAmount
        {
            get;
            set;
        }

        public string AssociatedPromo
        {
            get;
            set;
        }

        public int TotalItems
        {
            get;
            set;
        }
    }
    #endregion
    #region AddStoreFormMetadata

    /// <summary>
    /// Form fields are declared as static fields whose attributes give each one an editor, a layout
    /// and a caption; the Section attribute groups the fields of InformationSection.
    /// </summary>
    [Form(Title = "Add Store")]
    public class AddStoreFormMetadata
    {

        [Section]
        public static InformationSection Information;

        public class InformationSection
        {
            /// <summary>
            /// Message is shown as a label of up to five lines, while Password uses a password
            /// editor and StoreName a text box.
            /// </summary>
            [Editor(EditorType.Label)]
            [Display(MaxNumberOfLines = 5)]
            [Layout(Style = LayoutStyle.LabelAndCustomEditor)]
            public static string Message;

            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [Display(Caption = "User Name")]
            public static string UserName;

            [Editor(EditorType.PasswordEditor)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [Display(Caption = "Password")]
            public static string Password;

            [Editor(EditorType.TextBox)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [Display(Caption = "Store Name")]
            public static string StoreName;
        }
    }
    #endregion

    #region GiftCardFormMetadata

    [Form(Title = "GiftCard")]
    public class GiftCardFormMetadata
    {

        [Section]
        public static NfcCardSection NfcCard;

        public class NfcCardSection
        {
            /// <summary>
            /// The amount editor's visibility comes from the view model's AmountVisible, and its
            /// upper limit comes from the MaxAmount binding.
            /// </summary>
            [Editor(EditorType.CustomEditor, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = CustomEditorSource.Class)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [VisibilityBinding(Path = "AmountVisible", SourceType = BindingSourceType.ViewModel)]
            [CurrencyEditorMaxValueBinding(Path = "MaxAmount")]
            [Display(CaptionKey = "Amount")]
            public static Decimal Amount;

            /// <summary>
            /// Both the text and the visibility of this label are bound to the view model, through
            /// NFCErrorMessage and ErrorVisible.
            /// </summary>
            [Editor(EditorType.Label)]
            [Binding(Path = "NFCErrorMessage", SourceType = BindingSourceType.ViewModel)]
            [Layout(Style = LayoutStyle.LabelAndCustomEditor)]
            [VisibilityBinding(Path = "ErrorVisible", SourceType = BindingSourceType.ViewModel)]
            [Display(Caption = "Error Message")]
            public static string NFCErrorMessage;
        }

    }

    #endregion

    #region GiftCardTopupAmountFormMetadata
    /// <summary>
    /// Single-field form for a top-up amount, using the same CurrencyEditor custom editor as the
    /// gift card form; no Form attribute is set here.
    /// </summary>
    public class GiftCardTopupAmountFormMetadata
    {
        [Section]
        public static CashAmount Amount;

        public class CashAmount
        {
            [Editor(EditorType.CustomEditor, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = CustomEditorSource.Class)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [Display(Caption = "Amount")]
            public static Int32 Amount;
        }
    }
    #endregion

    #region ManageNfcCardFormMetadata
    public class ManageNfcCardFormMetadata
    {
        [Section]
        public static CashAmount Amount;

        public class CashAmount
        {
            /// <summary>
            /// Bound TwoWay to Amount on the ModelIn source, so edits in the currency editor flow
            /// back to that model.
            /// </summary>
            [Editor(EditorType.CustomEditor, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = CustomEditorSource.Class)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [Binding(SourceType = BindingSourceType.ModelIn, Path = "Amount", Mode = BindingMode.TwoWay)]
            [Display(Caption = "Update Amount To")]
            public static Decimal Amount;
        }
    }
    #endregion

    #region NfcCardStatusFormMetadata
    public class NfcCardStatusFormMetadata
    {
        [Section]
        public static CashAmount Amount;

        public class CashAmount
        {
            /// <summary>
            /// Label showing TotalPrice through CurrencyFormatConverter; the Final Balance editor
            /// below is bound TwoWay to Amount on the ModelIn source, like the manage-card form.
            /// </summary>
            [Editor(EditorType.Label)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [Binding(Path = "TotalPrice", ConverterType = typeof(Converters.CurrencyFormatConverter), Mode = BindingMode.TwoWay)]
            [Display(Caption = "Balance To be Added")]
            public static Decimal TotalPrice;

            [Editor(EditorType.CustomEditor, CustomEditorIdentifier = "CurrencyEditor", CustomEditorSource = CustomEditorSource.Class)]
            [Layout(Style = LayoutStyle.LabelAndControl)]
            [Binding(SourceType = BindingSourceType.ModelIn, Path = "Amount", Mode = BindingMode.TwoWay)]
            [Display(Caption = "Final Balance")]
            public static Int32 Amount;
        }
    }
    #endregion

    #region OwnerGeneralSettingsFormMetadata

    [Form(Title = "Settings")]
    public class OwnerGeneralSettingsFormMetadata
    {

        /// <summary>
        /// The section header uses the key "Device" and the language caption uses the key
        /// "Language", while EnableNotification has a fixed caption and a check box.
        /// </summary>
        [Section(HeaderKey = "Device")]
        public static DeviceSection Device;

        public class DeviceSection
        {
            [Display(Caption = "Enable Notification")]
            [Editor(EditorType.CheckBox)]
            public static Boolean EnableNotification;

            [Display(CaptionKey = "Language")]
            public static Language Language;
        }

    }
    #endregion

    #region NfcCardHistoryQueryDefinition
    /// <summary>
    /// History query for one gift card. GiftCardId is static, so its value is shared by every
    /// instance and read when GetQueryDescriptor runs, which means it must be set before the query
    /// is built.
    /// </summary>
    public class NfcCardHistoryQueryDefinition : Intersoft.AppFramework.QueryDefinitionBase
    {

        public static string GiftCardId { get; set; }

        public override Intersoft.Fensalix.Data.ComponentModel.QueryDescriptor GetQueryDescriptor()
        {
            var qry = GetBaseQueryDescriptor();

            // Sorting is added before the optional filter, and both are appended to whatever the
            // base descriptor already holds.
            qry.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.ListSortDirection.Descending));
            // A null or empty GiftCardId adds no filter, so the query keeps only the base
            // descriptor's conditions plus the newest-first sort on CreatedDate.
            if (!String.IsNullOrEmpty(GiftCardId))
            {
                qry.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("GiftCardId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, GiftCardId));
            }
            return qry;
        }

    }
    #endregion

    #region OwnerGeneralSetting
    /// <summary>
    /// Entity whose values live in the base store, keyed by the registered property metadata. The
    /// getters cast the stored object, so the constructor seeds notifications on and Language.Auto,
    /// giving the casts typed values to unbox after construction.
    /// </summary>
    public class OwnerGeneralSetting : EntityBase
    {
        public static EntityProperty LanguagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OwnerGeneralSetting, Language>("Language", false, false, false, "", "", null, true, false, false));
        public static EntityProperty EnableNotificationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OwnerGeneralSetting, bool>("EnableNotification", false, false, false, "", "", null, true, false, false));
        public OwnerGeneralSetting()
        {
            this.EnableNotification = true;
            this.Language = Language.Auto;
        }

        public Language Language
        {
            get { return (Language)GetValue(LanguagePropertyMetadata); }
            set { SetValue(LanguagePropertyMetadata, value); }
        }

        public bool EnableNotification
        {
            get { return (bool)GetValue(EnableNotificationPropertyMetadata); }
            set { SetValue(EnableNotificationPropertyMetadata, value); }
        }
    }
    #endregion

    #region StoreAccount
    /// <summary>
    /// Entity holding a list of stores, each a string-keyed dictionary. The getter casts the stored
    /// value to List&lt;IDictionary&lt;string, object&gt;&gt;, so anything stored must be that list
    /// type; the constructor seeds an empty list so a fresh account reads as zero stores.
    /// </summary>
    public class StoreAccount : EntityBase
    {
        public static EntityProperty StoresPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreAccount, IDictionary<string, object>>("Stores", false, false, false, "", "", null, true, false, false));
        public StoreAccount()
        {
            this.Stores = new List<IDictionary<string, object>>();
        }

        public List<IDictionary<string, object>> Stores
        {
            get
            {
                return (List<IDictionary<string, object>>)GetValue(StoresPropertyMetadata);
            }

            set
            {
                SetValue(StoresPropertyMetadata, value);
            }
        }
    }
    #endregion

    #region InvalidOrderDetailDataQueryDefinition

    /// <summary>
    /// Query for order details, newest CreatedDate first, leaving out rows whose IsDeleted equals
    /// true.
    /// </summary>
    public class InvalidOrderDetailDataQueryDefinition : Intersoft.AppFramework.QueryDefinitionBase
    {
        public override Intersoft.Fensalix.Data.ComponentModel.QueryDescriptor GetQueryDescriptor()
        {
            var queryDescriptor = GetBaseQueryDescriptor();

            queryDescriptor.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("CreatedDate", Intersoft.Fensalix.Data.ComponentModel.ListSortDirection.Descending));
            queryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsNotEqualTo, true));
            return queryDescriptor;
        }
    }
    #endregion

    #region CartOperation
    /// <summary>
    /// Pairs an order detail with an operation name; the parameterless constructor leaves both null
    /// for setting later.
    /// </summary>
    public class CartOperation
    {
        public CartOperation()
        {
        }

        public CartOperation(cyleTec.DomainModels.Commerce.OrderDetail cart, string operation)
        {
            this.Cart = cart;
            this.Operation = operation;
        }

        public cyleTec.DomainModels.Commerce.OrderDetail Cart
        {
            get;
            set;
        }

        public string Operation
        {
            get;
            set;
        }
    }
    #endregion

    #region CashFormModel

    /// <summary>
    /// Cash input model. Each setter compares before assigning and raises OnPropertyChanged only on
    /// a real change, so setting Amount from 10 to 10 notifies nobody, while 10 to 12 raises one
    /// Amount notification.
    /// </summary>
    public class CashFormModel : ModelBase
    {
        private decimal _amount;
        private decimal _maxAmount;
        private decimal _roundedAmount;

        public CashFormModel()
        {

        }

        /// <summary>
        /// Assigns through the Amount setter, so a nonzero amount raises a change notification
        /// against the default of zero, while zero raises none.
        /// </summary>
        public CashFormModel(decimal amount)
        {
            this.Amount = amount;
        }

        public decimal RoundedAmount
        {
            get
            {
                return _roundedAmount;
            }
            set
            {
                if (this._roundedAmount != value)
                {
                    this._roundedAmount = value;
                    this.OnPropertyChanged("RoundedAmount");
                }
            }
        }

        public decimal Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                if (this._amount != value)
                {
                    this._amount = value;
                    this.OnPropertyChanged("Amount");
                }
            }
        }

        public decimal MaxAmount
        {
            get
            {
                return _maxAmount;
            }
            set
            {
                if (this._maxAmount != value)
                {
                    this._maxAmount = value;
                    this.OnPropertyChanged("MaxAmount");
                }
            }
        }

        /// <summary>
        /// Plain auto-property: replacing the view model reference raises no change notification.
        /// </summary>
        public cyleTec.ViewModels.CashInputViewModel ViewModel { get; set; }
    }
    #endregion

    #region CloseShiftModel

    /// <summary>
    /// Close-shift input. DayEndRegisterClosing and FloatAmount notify on change like
    /// CashFormModel, but Message, Name and Note are plain auto-properties that raise no
    /// notification when set.
    /// </summary>
    public class CloseShiftModel : ModelBase
    {
        private decimal _floatAmount;
        private bool _dayEndRegisterClosing;

        public bool DayEndRegisterClosing
        {
            get
            {
                return _dayEndRegisterClosing;
            }
            set
            {
                if (this._dayEndRegisterClosing != value)
                {
                    this._dayEndRegisterClosing = value;
                    this.OnPropertyChanged("DayEndRegisterClosing");
                }
            }
        }

        public decimal FloatAmount
        {
            get
            {
                return _floatAmount;
            }
            set
            {
                if (this._floatAmount != value)
                {
                    this._floatAmount = value;
                    this.OnPropertyChanged("FloatAmount");
                }
            }
        }

        public String Message { get; set; }

        public String Name { get; set; }

        public String Note { get; set; }
    }
    #endregion
}
