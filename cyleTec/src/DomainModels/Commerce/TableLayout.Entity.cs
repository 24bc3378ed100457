/*
 * Declares the stored columns of a table layout entity using the same pattern as the other
 * Fensalix entities: static EntityProperty registrations, read and written through GetValue and
 * SetValue. Compared with Asset, it adds a byte-array Timestamp, marks its three date columns for
 * UTC serialization, and exposes a composed Tables list. Its type initializer registers SyncTime
 * as the synchronization property and IsDeleted as the logical-delete property. The typed view of
 * Properties and the other non-stored members live in the other partial part of the class.
 */
namespace cyleTec.DomainModels.Commerce
{
    using Intersoft.AppFramework;

    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.WebSqlClient;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Entity class that represent table layout.
    /// </summary>
    public partial class TableLayout : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        /// <summary>
        /// Metadata fields are registered in declaration order during type initialization, before
        /// the static constructor body runs. Each column's registered type must match the cast in
        /// its property below.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TableLayoutIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, global::System.Guid>("TableLayoutId", false, true, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, string>("Name", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty DescriptionPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, string>("Description", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Properties holds the JSON string that the other partial part parses into
        /// TableLayoutPropertiesModel and whose change notification invalidates that cache.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, string>("Properties", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsActivePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, global::System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Timestamp is registered as byte[], a reference type, so its getter can return null
        /// without the unboxing failure the Guid and DateTime getters would hit.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TableLayout, global::System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Tables is a navigation list of Table with a forward-only query direction. Each instance
        /// receives its own list in Initialize.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TablesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<TableLayout, RelatedList<global::cyleTec.DomainModels.Commerce.Table>>("Tables", false, "", Intersoft.Fensalix.Data.QueryDirection.ForwardOnly));
        public TableLayout()
        {
        }
        protected override void Initialize()
        {
            base.Initialize();
            // The base is initialized first. Then a RelatedList bound to this entity and the
            // Tables metadata is stored through SetValue, so layouts never share a Tables list
            // object.
            Tables = new Intersoft.Fensalix.Data.EntityModel.RelatedList<global::cyleTec.DomainModels.Commerce.Table>(this, TablesPropertyMetadata);
        }
        /// <summary>
        /// TableLayoutId is the only property in this class marked as primary key. Its getter
        /// unboxes to Guid and throws if GetValue returns null.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Guid TableLayoutId
        {
            get
            {
                return (global::System.Guid)GetValue(TableLayoutIdPropertyMetadata);
            }
            set
            {
                SetValue(TableLayoutIdPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Name and Description each declare a 255-character limit, the same as CreatedBy and
        /// ModifiedBy.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string Name
        {
            get
            {
                return (string)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string Description
        {
            get
            {
                return (string)GetValue(DescriptionPropertyMetadata);
            }
            set
            {
                SetValue(DescriptionPropertyMetadata, value);
            }
        }
        public string Properties
        {
            get
            {
                return (string)GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy
        {
            get
            {
                return (string)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        /// <summary>
        /// CreatedDate, ModifiedDate and SyncTime carry DateTimeSerialization with
        /// DateTimeKind.Utc. The other DateTime-typed members of these entities have no such
        /// attribute.
        /// </summary>
        [Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ModifiedBy
        {
            get
            {
                return (string)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        [Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
        public global::System.DateTime ModifiedDate
        {
            get
            {
                return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// This is the column that _Initialize registers as the synchronization property, so
        /// renaming it means changing that string too.
        /// </summary>
        [Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
        public global::System.Nullable<global::System.DateTime> SyncTime
        {
            get
            {
                return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        public global::System.Boolean IsActive
        {
            get
            {
                return (global::System.Boolean)GetValue(IsActivePropertyMetadata);
            }
            set
            {
                SetValue(IsActivePropertyMetadata, value);
            }
        }
        /// <summary>
        /// _Initialize registers this flag as the logical-delete property, by name.
        /// </summary>
        public global::System.Boolean IsDeleted
        {
            get
            {
                return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Timestamp declares a maximum length of 8 bytes.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public byte[] Timestamp
        {
            get
            {
                return (byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        /// <summary>
        /// Composition marks the tables as owned by the layout.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Composition)]
        public RelatedList<global::cyleTec.DomainModels.Commerce.Table> Tables
        {
            get
            {
                return (RelatedList<global::cyleTec.DomainModels.Commerce.Table>)GetValue(TablesPropertyMetadata);
            }
            set
            {
                SetValue(TablesPropertyMetadata, value);
            }
        }
        /// <summary>
        /// EntityRelations.Initialize is called first, then two registrations keyed by this type.
        /// Both pass column names as plain strings, so they must match SyncTime and IsDeleted
        /// exactly.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(cyleTec.DomainModels.Commerce.TableLayout), "SyncTime");
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(cyleTec.DomainModels.Commerce.TableLayout), "IsDeleted");
        }
        /// <summary>
        /// Static field initializers finish before this body calls _Initialize, so the SyncTime and
        /// IsDeleted metadata already exist when they are registered.
        /// </summary>
        static TableLayout()
        {
            _Initialize();
        }
    }
}
