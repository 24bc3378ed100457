/*
 * Defines the Table entity for the Fensalix entity model. Each persisted column is registered once
 * as static EntityProperty metadata, and each property reads and writes its value through GetValue
 * and SetValue with that metadata. The free-form Properties string holds JSON, and
 * TablePropertiesModel keeps a lazily parsed copy of it that OnPropertyChanged drops whenever
 * Properties changes. Members marked IgnoreDataMember are left out of data-contract serialization;
 * they derive display text from the Orders list, which must be filled before those getters are
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Table : EntityBase
    {
        #region Entity Metadata

        /// <summary>
        /// The new modifier hides an inherited member of the same name, so Table's own TableId
        /// accessor reads and writes through this registration rather than the inherited one.
        /// </summary>
        public static new EntityProperty
            TableIdPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, Guid>("TableId",
                    false,
                    true,
                    false,
                    "", "", null,
                    true, false, false));

        /// <summary>
        /// The "TableLayout" argument matches the name of the navigation property registered below
        /// and the name given in the ForeignKey attribute on TableLayoutId, which pairs this key
        /// column with that reference.
        /// </summary>
        public static EntityProperty
            TableLayoutIdPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, Guid>("TableLayoutId",
                    false,
                    false,
                    false,
                    "TableLayout",
                    "",
                    null,
                    true, false, false));

        /// <summary>
        /// "Outlet" here pairs this key with the Outlet navigation property in the same way that
        /// "TableLayout" does for TableLayoutId.
        /// </summary>
        public static EntityProperty
            OutletIdPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, Guid>("OutletId",
                    false,
                    false,
                    false,
                    "Outlet",
                    "",
                    null,
                    true, false, false));

        public static EntityProperty
            NamePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, string>("Name",
                    true,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            TypePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, string>("Type",
                    true,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            PropertiesPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, string>("Properties",
                    true,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            CreatedByPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, string>("CreatedBy",
                    false,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            CreatedDatePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, DateTime>("CreatedDate",
                    false,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            ModifiedByPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, string>("ModifiedBy",
                    false,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            ModifiedDatePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, DateTime>("ModifiedDate",
                    false,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            SyncTimePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, DateTime?>("SyncTime",
                    true,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            IsActivePropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, bool>("IsActive",
                    false,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            IsDeletedPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, bool>("IsDeleted",
                    false,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        public static EntityProperty
            TimestampPropertyMetadata =
                EntityMetadata.Register(new DataEntityProperty<Table, byte[]>("Timestamp",
                    false,
                    false,
                    false,
                    "", "", null,
                    true, false, false));

        /// <summary>
        /// Navigation metadata for the Outlet reference. GetValue and SetValue on the Outlet
        /// property go through this registration rather than through the OutletId column metadata.
        /// </summary>
        public static EntityProperty
            OutletPropertyMetadata = EntityMetadata.Register(
                new NavigationScalarEntityProperty<Table, Outlet>("Outlet",
                    false, "", QueryDirection.OneToMany));

        public static EntityProperty
            TableLayoutPropertyMetadata = EntityMetadata.Register(
                new NavigationScalarEntityProperty<Table, TableLayout>("TableLayout",
                    false, "", QueryDirection.OneToMany));

        /// <summary>
        /// C# runs all static field initializers above, in text order, before this body. Every
        /// property is therefore already registered when _Initialize names SyncTime and IsDeleted.
        /// </summary>
        static Table()
        {
            _Initialize();
        }

        /// <summary>
        /// The string arguments must match the names passed to Register above, because the
        /// properties are looked up by these names. SyncTime is marked as the synchronization
        /// property and IsDeleted as the logical-delete flag.
        /// </summary>
        internal new static void _Initialize()
        {
            EntityRelations.Initialize();
            EntityMetadata.RegisterSynchronizationProperty(typeof (Table), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof (Table), "IsDeleted");
        }

        #endregion

        #region Entity Properties

        [PrimaryKey]
        public new Guid TableId
        {
            // GetValue returns object, so each getter casts, or unboxes for value types, to the
            // type declared in the matching DataEntityProperty registration.
            get { return (Guid) GetValue(TableIdPropertyMetadata); }
            set { SetValue(TableIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof (TableLayout), "TableLayoutId", "TableLayout", Name = "FK_Tables_TableLayouts")]
        public Guid TableLayoutId
        {
            get { return (Guid) GetValue(TableLayoutIdPropertyMetadata); }
            set { SetValue(TableLayoutIdPropertyMetadata, value); }
        }

        [ForeignKey(typeof (Outlet), "OutletId", "Outlet", Name = "FK_Tables_Outlets")]
        public Guid OutletId
        {
            get { return (Guid) GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string Name
        {
            get { return (string) GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string Type
        {
            get { return (string) GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        public string Properties
        {
            get { return (string) GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string) GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Stored and egalmezad as UTC.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime) GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string) GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime) GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            // The cast is to DateTime? because this property was registered with a nullable type,
            // so a missing sync time comes back as null.
            get { return (DateTime?) GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        public bool IsActive
        {
            get { return (bool) GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        public bool IsDeleted
        {
            get { return (bool) GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// The byte array is limited to 8 bytes by MaxLength.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[]) GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Reference)]
        public Outlet Outlet
        {
            get { return (Outlet) GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Reference)]
        public TableLayout TableLayout
        {
            get { return (TableLayout) GetValue(TableLayoutPropertyMetadata); }
            set { SetValue(TableLayoutPropertyMetadata, value); }
        }

        /// <summary>
        /// Holds the parsed form of the Properties JSON. It is null until the first read and is set
        /// back to null whenever Properties changes.
        /// </summary>
        private TablePropertiesModel _tablePropertiesModel;

        [IgnoreDataMember]
        public TablePropertiesModel TablePropertiesModel
        {
            get
            {
                // The JSON is parsed only on the first read after the cache was cleared; later
                // reads return the same instance.
                if (_tablePropertiesModel == null)
                {
                    var properties = Properties;
                    // A null or empty string, or JSON that fails to parse, leaves the cache null,
                    // and the getter then falls back to a new default TablePropertiesModel.
                    if (!string.IsNullOrEmpty(properties))
                        try
                        {
                            _tablePropertiesModel = SimpleJson.DeserializeObject<TablePropertiesModel>(properties);
                        }
                        catch
                        {
                        }

                    // The default model is not written back to Properties. Properties stays null
                    // or empty until a model is assigned through the setter.
                    if (_tablePropertiesModel == null)
                        _tablePropertiesModel = new TablePropertiesModel();
                }
                return _tablePropertiesModel;
            }
            set
            {
                // Properties is rewritten only when the != check finds the assigned value differs
                // from the cached model. Assigning null clears Properties to null.
                if (_tablePropertiesModel != value)
                {
                    _tablePropertiesModel = value;
                    // Field edits made on the returned model object are not serialized by
                    // themselves; only this setter turns the model into the Properties JSON.
                    Properties = _tablePropertiesModel != null
                        ? SimpleJson.SerializeObject(_tablePropertiesModel)
                        : null;
                }
            }
        }

        /// <summary>
        /// Dropping the cache when Properties changes keeps TablePropertiesModel from returning
        /// stale values after the raw JSON is set directly. The next read then reparses the new
        /// string.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "Properties")
                _tablePropertiesModel = null;
            // The base call still runs for every property, so the usual change notification is
            // kept.
            base.OnPropertyChanged(propertyName);
        }

        #endregion

        #region Extra Properties

        [IgnoreDataMember]
        public bool UseCache { get; set; }

        [IgnoreDataMember]
        public bool IsReserved { get; set; }

        [IgnoreDataMember]
        public string CheckInDuration
        {
            get
            {
                // Only the first order in Orders is used. Orders must be non-null here, because
                // FirstOrDefault throws on a null source.
                var firstOrder = Orders.FirstOrDefault();
                if (firstOrder != null)
                {
                    // A CheckInDate in the order's meta fields replaces CreatedDate unless it is
                    // null or equal to DateTime.MinValue.
                    var date = firstOrder.CreatedDate;
                    if (firstOrder.MetaFieldsModel.CheckInDate != null)
                        if (firstOrder.MetaFieldsModel.CheckInDate.Value != DateTime.MinValue)
                            date = firstOrder.MetaFieldsModel.CheckInDate.Value;
                    var timeSpan = DateTime.Now - date;
                    double totalTime = timeSpan.TotalMinutes;

                    // The elapsed minutes are split into whole hours and the leftover minutes,
                    // each truncated toward zero. For example, 135.7 minutes gives hours 2 and
                    // minutes 15, which after padding become "02:15". From 100 hours on, the hours
                    // part has three or more digits.
                    var hours = ((int) (totalTime/60)).ToString();
                    var minutes = ((int) (totalTime%60)).ToString();
                    if (hours.Length < 2)
                        hours = "0" + hours;
                    if (minutes.Length < 2)
                        minutes = "0" + minutes;
                    return hours + ":" + minutes;
                }
                // With no orders, the result is an empty string.
                return "";
            }
        }

        [IgnoreDataMember]
        public string OrderInfo
        {
            get
            {
                var strOrderReference = string.Empty;
                // Each order reference is followed by "\n", including the last one. An empty list
                // yields an empty string.
                foreach (var order in Orders)
                    strOrderReference = strOrderReference + order.OrderReference + "\n";
                return strOrderReference;
            }
        }

        [IgnoreDataMember]
        public string PaxCount
        {
            get
            {
                var totalPax = 0;
                foreach (var order in Orders)
                {
                    // Only the text before the first space of NumberOfPersonText is parsed as the
                    // head count, so "4 persons" counts as 4. Convert.ToInt32 throws a
                    // FormatException if that text is not an integer.
                    var paxCount = Convert.ToInt32(order.MetaFieldsModel.NumberOfPersonText.Split(' ')[0]);
                    totalPax = totalPax + paxCount;
                }

                // Shows the persons seated against the table's capacity. For example, orders
                // reading "2 pax" and "3 pax" on a table with PaxNumber 6 give "5/6".
                return totalPax + "/" + TablePropertiesModel.PaxNumber;
            }
        }

        [IgnoreDataMember]
        public bool IsSelected
        {
            get
            {
                // Unlike the getters above, this one tolerates a null Orders list and returns
                // false for it, the same as for an empty list.
                if (Orders != null && Orders.Count > 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Orders and Reservations are plain auto-properties outside the entity metadata. They are
        /// not tracked by GetValue and SetValue and are set from outside this class.
        /// </summary>
        [IgnoreDataMember]
        public List<Order> Orders { get; set; }

        [IgnoreDataMember]
        public List<Order> Reservations { get; set; }

        #endregion
    }
}
