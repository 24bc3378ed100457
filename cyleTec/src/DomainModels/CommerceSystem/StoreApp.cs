/*
 * Records the link between a store and an app: which option and version, custom prices, purchase,
 * activation and cancellation dates, audit fields, a deleted flag and a byte-array Timestamp. As
 * in the other entities, each value sits in the EntityBase store keyed by its registered
 * EntityProperty. Registration happens in the static field initializers, before the static
 * constructor calls EntityRelations.Initialize. Only AppId is declared as a foreign key, and it is
 * paired with the App navigation property through the shared name "App". StoreId and OptionId are
 * bare Guids with no relation declared here.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;


namespace cyleTec.DomainModels.CommerceSystem
{
    public class StoreApp : EntityBase
    {
        static StoreApp()
        {
            _Initialize();
        }

        public static EntityProperty StoreAppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Guid>("StoreAppId", false, true));
        [PrimaryKey]
        public System.Guid StoreAppId
        {
            get { return (System.Guid)((object)GetValue(StoreAppIdPropertyMetadata)); }
            set { SetValue(StoreAppIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// StoreId carries no ForeignKey attribute, unlike AppId, so this entity offers no
        /// navigation to a store; the getter unboxes to Guid and throws if GetValue yields null.
        /// </summary>
        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Guid>("StoreId"));
        public System.Guid StoreId
        {
            get { return (System.Guid)((object)GetValue(StoreIdPropertyMetadata)); }
            set { SetValue(StoreIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// The trailing "App" argument names the navigation property registered below. The
        /// ForeignKey attribute ties this column to App's AppId under the constraint name
        /// FK_StoreApps_Apps, so both strings match the App property name as written.
        /// </summary>
        public static EntityProperty AppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Guid>("AppId", false, false, false, "App"));
        [ForeignKey(typeof(cyleTec.DomainModels.CommerceSystem.App), "AppId", "App", Name="FK_StoreApps_Apps")]
        public System.Guid AppId
        {
            get { return (System.Guid)((object)GetValue(AppIdPropertyMetadata)); }
            set { SetValue(AppIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// OptionId is a plain Guid like StoreId, with no foreign key or navigation declared in
        /// this class.
        /// </summary>
        public static EntityProperty OptionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Guid>("OptionId"));
        public System.Guid OptionId
        {
            get { return (System.Guid)((object)GetValue(OptionIdPropertyMetadata)); }
            set { SetValue(OptionIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Version is a string of at most 100 characters by attribute; no format is checked here.
        /// </summary>
        public static EntityProperty VersionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.String>("Version"));
        [MaxLength(100)]
        public System.String Version
        {
            get { return (System.String)((object)GetValue(VersionPropertyMetadata)); }
            set { SetValue(VersionPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Both custom prices are Nullable&lt;decimal&gt;. Null means no value is stored, which is
        /// a different state from an explicit 0; how a null is turned into a price is left to other
        /// code.
        /// </summary>
        public static EntityProperty CustomMonthyPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Nullable<System.Decimal>>("CustomMonthyPrice", true));
        public System.Nullable<System.Decimal> CustomMonthyPrice
        {
            get { return (System.Nullable<System.Decimal>)((object)GetValue(CustomMonthyPricePropertyMetadata)); }
            set { SetValue(CustomMonthyPricePropertyMetadata, (object)value); }
        }

        public static EntityProperty CustomYearlyPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Nullable<System.Decimal>>("CustomYearlyPrice", true));
        public System.Nullable<System.Decimal> CustomYearlyPrice
        {
            get { return (System.Nullable<System.Decimal>)((object)GetValue(CustomYearlyPricePropertyMetadata)); }
            set { SetValue(CustomYearlyPricePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// IsPurchased and IsActive are independent bools. Nothing here ties them to PurchaseDate
        /// or ActiveDate, so a row may hold true with a null date, or a date with false.
        /// </summary>
        public static EntityProperty IsPurchasedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Boolean>("IsPurchased"));
        public System.Boolean IsPurchased
        {
            get { return (System.Boolean)(object)GetValue(IsPurchasedPropertyMetadata); }
            set { SetValue(IsPurchasedPropertyMetadata, (object)value); }
        }

        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Boolean>("IsActive"));
        public System.Boolean IsActive
        {
            get { return (System.Boolean)(object)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, (object)value); }
        }

        public static EntityProperty ActiveDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Nullable<System.DateTime>>("ActiveDate", true));
        public System.Nullable<System.DateTime> ActiveDate
        {
            get { return (System.Nullable<System.DateTime>)((object)GetValue(ActiveDatePropertyMetadata)); }
            set { SetValue(ActiveDatePropertyMetadata, (object)value); }
        }

        public static EntityProperty PurchaseDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Nullable<System.DateTime>>("PurchaseDate", true));
        public System.Nullable<System.DateTime> PurchaseDate
        {
            get { return (System.Nullable<System.DateTime>)((object)GetValue(PurchaseDatePropertyMetadata)); }
            set { SetValue(PurchaseDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// CancelDate and CancelReason are both nullable and set independently of each other and of
        /// IsActive; CancelReason is limited by attribute to 200 characters.
        /// </summary>
        public static EntityProperty CancelDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Nullable<System.DateTime>>("CancelDate", true));
        public System.Nullable<System.DateTime> CancelDate
        {
            get { return (System.Nullable<System.DateTime>)((object)GetValue(CancelDatePropertyMetadata)); }
            set { SetValue(CancelDatePropertyMetadata, (object)value); }
        }

        public static EntityProperty CancelReasonPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.String>("CancelReason", true));
        [MaxLength(200)]
        public System.String CancelReason
        {
            get { return (System.String)((object)GetValue(CancelReasonPropertyMetadata)); }
            set { SetValue(CancelReasonPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Properties and IntegrationProperties are unbounded strings whose content format is
        /// decided by the code that writes them.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.String>("Properties", true));
        public System.String Properties
        {
            get { return (System.String)((object)GetValue(PropertiesPropertyMetadata)); }
            set { SetValue(PropertiesPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// CreatedBy, CreatedDate, ModifiedBy and ModifiedDate are plain properties that this class
        /// never stamps. CreatedDate and ModifiedDate are non-nullable DateTime, unlike the other
        /// dates here, so their getters throw if GetValue yields null.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.String>("CreatedBy"));
        [MaxLength(255)]
        public System.String CreatedBy
        {
            get { return (System.String)((object)GetValue(CreatedByPropertyMetadata)); }
            set { SetValue(CreatedByPropertyMetadata, (object)value); }
        }

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.DateTime>("CreatedDate"));
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)((object)GetValue(CreatedDatePropertyMetadata)); }
            set { SetValue(CreatedDatePropertyMetadata, (object)value); }
        }

        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.String>("ModifiedBy"));
        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get { return (System.String)((object)GetValue(ModifiedByPropertyMetadata)); }
            set { SetValue(ModifiedByPropertyMetadata, (object)value); }
        }

        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.DateTime>("ModifiedDate"));
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)((object)GetValue(ModifiedDatePropertyMetadata)); }
            set { SetValue(ModifiedDatePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// SyncTime is nullable, so an entity that has no stored time reads back as null rather
        /// than DateTime.MinValue.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Nullable<System.DateTime>>("SyncTime", true));
        public System.Nullable<System.DateTime> SyncTime
        {
            get { return (System.Nullable<System.DateTime>)((object)GetValue(SyncTimePropertyMetadata)); }
            set { SetValue(SyncTimePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// IsDeleted is only a stored flag; this class does not filter such rows out, so whether a
        /// query honors it is decided elsewhere.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Boolean>("IsDeleted"));
        public System.Boolean IsDeleted
        {
            get { return (System.Boolean)(object)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Timestamp is a byte array limited by attribute to 8 bytes; the getter returns whatever
        /// array GetValue holds, and null stays null.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Byte[]>("Timestamp"));
        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get { return (System.Byte[])((object)GetValue(TimestampPropertyMetadata)); }
            set { SetValue(TimestampPropertyMetadata, (object)value); }
        }

        public static EntityProperty IntegrationPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.String>("IntegrationProperties", true));
        public System.String IntegrationProperties
        {
            get { return (System.String)((object)GetValue(IntegrationPropertiesPropertyMetadata)); }
            set { SetValue(IntegrationPropertiesPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// CustomFreeOutlet is a nullable int, so null and 0 are separate states for any caller
        /// reading it.
        /// </summary>
        public static EntityProperty CustomFreeOutletPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreApp, System.Nullable<System.Int32>>("CustomFreeOutlet", true));
        public System.Nullable<System.Int32> CustomFreeOutlet
        {
            get { return (System.Nullable<System.Int32>)((object)GetValue(CustomFreeOutletPropertyMetadata)); }
            set { SetValue(CustomFreeOutletPropertyMetadata, (object)value); }
        }
        /// <summary>
        /// App is the parent end of the AppId foreign key, registered with QueryDirection.Parent
        /// and marked Required. As a reference type, its getter casts directly without unboxing and
        /// its setter passes the object without boxing.
        /// </summary>
        public static EntityProperty AppPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StoreApp, App>("App", querydir : QueryDirection.Parent));
        [NavigationProperty(NavigationPropertyType.Required)]
        public App App
        {
            get { return (App)GetValue(AppPropertyMetadata); }
            set { SetValue(AppPropertyMetadata, value); }
        }

        /// <summary>
        /// Forwards to the shared EntityRelations.Initialize; it runs from the static constructor
        /// after every property above, App included, has been registered.
        /// </summary>
        internal static void _Initialize()
        {
            cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
        }
    }
}
