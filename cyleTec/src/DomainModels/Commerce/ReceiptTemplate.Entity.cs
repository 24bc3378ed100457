/*
 * Declares the stored shape of a receipt template entity through the Fensalix entity model. Each
 * column or relation gets one static EntityProperty, registered once in the static constructor.
 * The public properties read and write values by passing those descriptors to GetValue and
 * SetValue. Scalar columns go through RegisterData, while the Store and Outlets relations are
 * registered directly as navigation properties. After registration the type is wired into relation
 * setup and flagged with its synchronization and logical-delete columns. Each property's getter
 * casts the stored value back to the type argument used at its registration, so the two must stay
 * in step.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public partial class ReceiptTemplate : EntityBase
    {
        /// <summary>
        /// Descriptor for the key column. It and the other metadata fields are assigned once in the
        /// static constructor, and they are the handles every accessor below passes to GetValue and
        /// SetValue.
        /// </summary>
        public static EntityProperty ReceiptTemplateIdPropertyMetadata;
        public static EntityProperty StoreIdPropertyMetadata;
        public static EntityProperty NamePropertyMetadata;
        public static EntityProperty DescriptionPropertyMetadata;
        public static EntityProperty LogoPropertyMetadata;
        public static EntityProperty HeaderTextPropertyMetadata;
        public static EntityProperty FooterTextPropertyMetadata;
        public static EntityProperty IncludeBarCodePropertyMetadata;
        public static EntityProperty IncludeOutletInfoPropertyMetadata;
        public static EntityProperty IncludeOrderNotePropertyMetadata;
        public static EntityProperty InvoiceNoPrefixPropertyMetadata;
        public static EntityProperty InvoiceHeadingPropertyMetadata;
        public static EntityProperty ServeBylabelPropertyMetadata;
        public static EntityProperty DiscountLabelPropertyMetadata;
        public static EntityProperty SubTotalLabelPropertyMetadata;
        public static EntityProperty TaxLabelPropertyMetadata;
        public static EntityProperty ToPayLabelPropertyMetadata;
        public static EntityProperty TotalLabelPropertyMetadata;
        public static EntityProperty ChangeLabelPropertyMetadata;
        public static EntityProperty IsDefaultPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty PrintLineModePropertyMetadata;
        public static EntityProperty IncludeInclusiveTaxInfoPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty StorePropertyMetadata;
        public static EntityProperty OutletsPropertyMetadata;

        /// <summary>
        /// Runs once per type before first use. Every field is filled before _Initialize so that
        /// relation setup and the sync and delete flags see a fully registered property set.
        /// </summary>
        static ReceiptTemplate()
        {
            // Only the identifier is registered with isKey true and isNullable false, matching the
            // PrimaryKey attribute on ReceiptTemplateId.
            ReceiptTemplateIdPropertyMetadata = RegisterData<Guid>("ReceiptTemplateId", false, true, "");
            // The last argument "Store" ties this foreign-key column to the Store navigation
            // property registered further down, matching the ForeignKey attribute on StoreId.
            StoreIdPropertyMetadata = RegisterData<Guid?>("StoreId", true, false, "Store");
            NamePropertyMetadata = RegisterData<string>("Name", true, false, "");
            DescriptionPropertyMetadata = RegisterData<string>("Description", true, false, "");
            LogoPropertyMetadata = RegisterData<string>("Logo", true, false, "");
            HeaderTextPropertyMetadata = RegisterData<string>("HeaderText", true, false, "");
            FooterTextPropertyMetadata = RegisterData<string>("FooterText", true, false, "");
            IncludeBarCodePropertyMetadata = RegisterData<bool?>("IncludeBarCode", true, false, "");
            IncludeOutletInfoPropertyMetadata = RegisterData<bool?>("IncludeOutletInfo", true, false, "");
            IncludeOrderNotePropertyMetadata = RegisterData<bool?>("IncludeOrderNote", true, false, "");
            InvoiceNoPrefixPropertyMetadata = RegisterData<string>("InvoiceNoPrefix", true, false, "");
            InvoiceHeadingPropertyMetadata = RegisterData<string>("InvoiceHeading", true, false, "");
            ServeBylabelPropertyMetadata = RegisterData<string>("ServeBylabel", true, false, "");
            DiscountLabelPropertyMetadata = RegisterData<string>("DiscountLabel", true, false, "");
            SubTotalLabelPropertyMetadata = RegisterData<string>("SubTotalLabel", true, false, "");
            TaxLabelPropertyMetadata = RegisterData<string>("TaxLabel", true, false, "");
            ToPayLabelPropertyMetadata = RegisterData<string>("ToPayLabel", true, false, "");
            TotalLabelPropertyMetadata = RegisterData<string>("TotalLabel", true, false, "");
            ChangeLabelPropertyMetadata = RegisterData<string>("ChangeLabel", true, false, "");
            IsDefaultPropertyMetadata = RegisterData<bool?>("IsDefault", true, false, "");
            // The audit columns, IsDeleted and Timestamp are registered as not nullable, while the
            // settings and labels are nullable. That is why the value types here are plain
            // DateTime and bool rather than nullable forms.
            CreatedByPropertyMetadata = RegisterData<string>("CreatedBy", false, false, "");
            CreatedDatePropertyMetadata = RegisterData<DateTime>("CreatedDate", false, false, "");
            ModifiedByPropertyMetadata = RegisterData<string>("ModifiedBy", false, false, "");
            ModifiedDatePropertyMetadata = RegisterData<DateTime>("ModifiedDate", false, false, "");
            SyncTimePropertyMetadata = RegisterData<DateTime?>("SyncTime", true, false, "");
            IsDeletedPropertyMetadata = RegisterData<bool>("IsDeleted", false, false, "");
            TimestampPropertyMetadata = RegisterData<byte[]>("Timestamp", false, false, "");
            PrintLineModePropertyMetadata = RegisterData<string>("PrintLineMode", true, false, "");
            IncludeInclusiveTaxInfoPropertyMetadata = RegisterData<bool?>("IncludeInclusiveTaxInfo", true, false, "");
            PropertiesPropertyMetadata = RegisterData<string>("Properties", true, false, "");
            // Store is a single related entity in the Detail direction, and StoreId is its foreign
            // key.
            StorePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ReceiptTemplate, Store>("Store", false, "", QueryDirection.Detail));
            // Outlets is a list of related Outlet entities in the Master direction. Its
            // RelatedList instance is created per object in Initialize, in the other part of this
            // class.
            OutletsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ReceiptTemplate, RelatedList<Outlet>>("Outlets", false, "", QueryDirection.Master));

            // Must stay after all Register calls, because it refers to registered properties by
            // name.
            _Initialize();
        }

        /// <summary>
        /// Wraps the DataEntityProperty constructor so every scalar column shares the same fixed
        /// remaining arguments. Only the name, nullability, key flag and navigation name vary
        /// between calls.
        /// </summary>
        private static EntityProperty RegisterData<T>(string name, bool isNullable, bool isKey, string navigationName)
        {
            return EntityMetadata.Register(new DataEntityProperty<ReceiptTemplate, T>(name, isNullable, isKey, false, navigationName, "", null, true, false, false));
        }

        /// <summary>
        /// Called at the end of the static constructor; being internal, it can also be called from
        /// elsewhere in the assembly.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            // The strings "SyncTime" and "IsDeleted" must match the registered property names, so
            // renaming either property means updating these strings too.
            EntityMetadata.RegisterSynchronizationProperty(typeof(ReceiptTemplate), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ReceiptTemplate), "IsDeleted");
        }

        [PrimaryKey]
        public Guid ReceiptTemplateId
        {
            // Every accessor follows this pattern: GetValue returns the stored object for the
            // descriptor and the getter casts it to the declared type, while SetValue stores
            // through the same descriptor.
            get { return (Guid)GetValue(ReceiptTemplateIdPropertyMetadata); }
            set { SetValue(ReceiptTemplateIdPropertyMetadata, value); }
        }

        /// <summary>
        /// The named constraint links StoreId to Store; the column is nullable, so a template may
        /// have no store.
        /// </summary>
        [ForeignKey(typeof(Store), "StoreId", "Store", Name = "FK_ReceiptTemplates_Stores")]
        public Guid? StoreId
        {
            get { return (Guid?)GetValue(StoreIdPropertyMetadata); }
            set { SetValue(StoreIdPropertyMetadata, value); }
        }

        /// <summary>
        /// MaxLength caps the text here: 200 for Name, 500 for Description, 100 for Logo and 300
        /// for HeaderText, while FooterText and Properties carry no cap.
        /// </summary>
        [MaxLength(200)]
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        [MaxLength(500)]
        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        [MaxLength(100)]
        public string Logo
        {
            get { return (string)GetValue(LogoPropertyMetadata); }
            set { SetValue(LogoPropertyMetadata, value); }
        }

        [MaxLength(300)]
        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextPropertyMetadata); }
            set { SetValue(HeaderTextPropertyMetadata, value); }
        }

        public string FooterText
        {
            get { return (string)GetValue(FooterTextPropertyMetadata); }
            set { SetValue(FooterTextPropertyMetadata, value); }
        }

        public bool? IncludeBarCode
        {
            get { return (bool?)GetValue(IncludeBarCodePropertyMetadata); }
            set { SetValue(IncludeBarCodePropertyMetadata, value); }
        }

        public bool? IncludeOutletInfo
        {
            get { return (bool?)GetValue(IncludeOutletInfoPropertyMetadata); }
            set { SetValue(IncludeOutletInfoPropertyMetadata, value); }
        }

        public bool? IncludeOrderNote
        {
            get { return (bool?)GetValue(IncludeOrderNotePropertyMetadata); }
            set { SetValue(IncludeOrderNotePropertyMetadata, value); }
        }

        /// <summary>
        /// The prefix and each label column below are capped at 50 characters, and InvoiceHeading
        /// at 100.
        /// </summary>
        [MaxLength(50)]
        public string InvoiceNoPrefix
        {
            get { return (string)GetValue(InvoiceNoPrefixPropertyMetadata); }
            set { SetValue(InvoiceNoPrefixPropertyMetadata, value); }
        }

        [MaxLength(100)]
        public string InvoiceHeading
        {
            get { return (string)GetValue(InvoiceHeadingPropertyMetadata); }
            set { SetValue(InvoiceHeadingPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string ServeBylabel
        {
            get { return (string)GetValue(ServeBylabelPropertyMetadata); }
            set { SetValue(ServeBylabelPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string DiscountLabel
        {
            get { return (string)GetValue(DiscountLabelPropertyMetadata); }
            set { SetValue(DiscountLabelPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string SubTotalLabel
        {
            get { return (string)GetValue(SubTotalLabelPropertyMetadata); }
            set { SetValue(SubTotalLabelPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string TaxLabel
        {
            get { return (string)GetValue(TaxLabelPropertyMetadata); }
            set { SetValue(TaxLabelPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string ToPayLabel
        {
            get { return (string)GetValue(ToPayLabelPropertyMetadata); }
            set { SetValue(ToPayLabelPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string TotalLabel
        {
            get { return (string)GetValue(TotalLabelPropertyMetadata); }
            set { SetValue(TotalLabelPropertyMetadata, value); }
        }

        [MaxLength(50)]
        public string ChangeLabel
        {
            get { return (string)GetValue(ChangeLabelPropertyMetadata); }
            set { SetValue(ChangeLabelPropertyMetadata, value); }
        }

        public bool? IsDefault
        {
            get { return (bool?)GetValue(IsDefaultPropertyMetadata); }
            set { SetValue(IsDefaultPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Marked as UTC for serialization, as are ModifiedDate and SyncTime.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// The column named in RegisterSynchronizationProperty; unlike CreatedDate and ModifiedDate
        /// it is nullable.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// The column named in RegisterLogicalDeleteProperty.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Byte array capped at 8 bytes and registered as not nullable.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Free text capped at 20 characters; no set of allowed values is enforced here.
        /// </summary>
        [MaxLength(20)]
        public string PrintLineMode
        {
            get { return (string)GetValue(PrintLineModePropertyMetadata); }
            set { SetValue(PrintLineModePropertyMetadata, value); }
        }

        public bool? IncludeInclusiveTaxInfo
        {
            get { return (bool?)GetValue(IncludeInclusiveTaxInfoPropertyMetadata); }
            set { SetValue(IncludeInclusiveTaxInfoPropertyMetadata, value); }
        }

        /// <summary>
        /// Holds the JSON text that the other part of this class parses into PropertiesModel; it
        /// has no length cap.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// Uses the navigation descriptor, while StoreId uses the column descriptor, so the two are
        /// read through separate values on this object.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Store Store
        {
            get { return (Store)GetValue(StorePropertyMetadata); }
            set { SetValue(StorePropertyMetadata, value); }
        }

        /// <summary>
        /// Assigned in Initialize, so after construction it holds a list bound to this entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<Outlet> Outlets
        {
            get { return (RelatedList<Outlet>)GetValue(OutletsPropertyMetadata); }
            set { SetValue(OutletsPropertyMetadata, value); }
        }
    }
}
