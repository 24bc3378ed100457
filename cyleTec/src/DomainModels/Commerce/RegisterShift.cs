/*
 * Defines the RegisterShift entity, a register shift with an open date and an optional closed
 * date. Its stored columns are read and written through metadata-keyed GetValue and SetValue calls
 * on EntityBase. The static constructor registers one metadata entry per column and navigation
 * before any instance exists, then marks SyncTime and IsDeleted for synchronization and logical
 * delete. Initialize binds the two related lists to their entries. The free-form Properties column
 * holds JSON that RegisterShiftPropertiesModel parses lazily and caches, and a change notification
 * for that column drops the cache. Display helpers derive the open or closed state from ClosedDate
 * and format the sales total unless the active user's role hides float amounts.
 */
using System;
using System.Text;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Runtime.Serialization;
using cyleTec.Converters;
using cyleTec.ViewModels;
using System.ComponentModel;
using cyleTec.ViewModels.Common;
using Container = Intersoft.AppFramework.Container;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The RegisterShift entity class
    /// </summary>
    public partial class RegisterShift : EntityBase
    {
        #region Propeties Models
        /// <summary>
        /// The IsFloatAmountVisible property of the entity.
        /// </summary>
        [IgnoreDataMember]
        public bool IsFloatAmountVisible
        {
            // Settings are resolved from the container on every read, so a changed setting takes
            // effect at the next read. The result is true at once when GeneralSettings exists and
            // HideFloatAmountForRestrictedUser is false. The active user's role decides only when
            // GeneralSettings is null or that flag is true.
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();

                if (settings.GeneralSettings != null && !settings.GeneralSettings.HideFloatAmountForRestrictedUser)
                {
                    return true;
                }

                AppViewModel appViewModel = Container.Current.Resolve<AppViewModel>();

                // Roles is one string and Contains is a substring test. "admin,pos_limited" hides
                // the amount, and so does any role text that contains "pos_limited". No active
                // user, or null or empty Roles, leaves the amount visible.
                if (appViewModel.ActiveUser != null && !string.IsNullOrEmpty(appViewModel.ActiveUser.Roles) && appViewModel.ActiveUser.Roles.Contains("pos_limited")) { return false; }

                return true;
            }
        }

        /// <summary>
        /// The RegisterShiftTotalSales property of the entity
        /// </summary>
        [IgnoreDataMember]
        public string RegisterShiftTotalSales
        {
            get
            {
                // A new converter is built on every read of this text.
                CurrencyFormatConverter converter = new CurrencyFormatConverter();
                // Adds GrandTotal and OnlineGrandTotal from the parsed Properties model and
                // formats the sum; for example, 100 and 25 are formatted as 125. The model getter
                // never yields null, but with empty or unreadable JSON the totals come from a
                // freshly created model. When IsFloatAmountVisible is false, the text is "-".
                if (this != null && IsFloatAmountVisible){ return converter.Convert(this.RegisterShiftPropertiesModel.RegisterShiftData.GrandTotal + this.RegisterShiftPropertiesModel.RegisterShiftData.OnlineGrandTotal, false, false);}
                else {return "-"; }

            }
        }

        /// <summary>
        /// The Counted property of the entity
        /// </summary>
        [IgnoreDataMember]
        public decimal Counted { get; set; }

        /// <summary>
        /// The IsOpen property of the entity
        /// </summary>
        [IgnoreDataMember]
        public bool IsOpen
        {
            get
            {
                // A shift counts as open exactly while ClosedDate has no value. Setting ClosedDate
                // closes it, clearing ClosedDate reopens it, and IsClosed below is always the
                // opposite.
                return !this.ClosedDate.HasValue;
            }
        }

        /// <summary>
        /// The IsClosed model property of the entity
        /// </summary>
        [IgnoreDataMember]
        public bool IsClosed
        {
            get
            {
                return !IsOpen; 
            }
        }
        #endregion

        /// <summary>
        /// Cache of the parsed Properties JSON. Null means it has not been parsed yet or was
        /// dropped by OnPropertyChanged when Properties changed.
        /// </summary>
        private RegisterShiftPropertiesModel _registerShiftPropertiesModel = null;
        [IgnoreDataMember]
        public RegisterShiftPropertiesModel RegisterShiftPropertiesModel
        {
            get
            {
                // The JSON is parsed only to fill an empty cache. Later reads return the same
                // instance until the cache is cleared.
                if (_registerShiftPropertiesModel == null)
                {
                    string jsonSerialized = this.Properties;
                    if (!string.IsNullOrEmpty(jsonSerialized))
                    {
                        // A parse failure is swallowed, so malformed JSON behaves exactly like an
                        // empty column and falls through to the fallback below.
                        try
                        {
                            _registerShiftPropertiesModel = SimpleJson.DeserializeObject<RegisterShiftPropertiesModel>(jsonSerialized);
                        }
                        catch { }
                    }
                    // Fallback for empty, null or unreadable JSON. It is cached but not written
                    // back, so Properties keeps whatever text it had.
                    if (_registerShiftPropertiesModel == null)
                    {
                        _registerShiftPropertiesModel = new RegisterShiftPropertiesModel();
                    }

                }


                return _registerShiftPropertiesModel;
            }
            set
            {
                // The check compares against the cached instance. Assigning back the very object
                // the getter is already holding does not serialize it again.
                if (_registerShiftPropertiesModel != value)
                {
                    _registerShiftPropertiesModel = value;
                    // Assigning null writes null to Properties. After that the getter hands out a
                    // fresh empty model, never null.
                    this.Properties = _registerShiftPropertiesModel != null ? SimpleJson.SerializeObject(_registerShiftPropertiesModel) : null;
                }
            }
        }
        /// <summary>
        /// Called when the specified property value has been changed.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Any write to the raw column, including one made by sync or load, drops the parsed
            // model so it can't go stale. The base implementation is then called.
            if (propertyName == "Properties")
            {
                _registerShiftPropertiesModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }

        #region Entity Metadata
        /// <summary>
        /// Metadata keys filled once by the static constructor. Each entity property in the region
        /// further down passes one of these to GetValue or SetValue, and Initialize uses the two
        /// list keys.
        /// </summary>
        public static EntityProperty RegisterShiftIdPropertyMetadata;
        public static EntityProperty RegisterIdPropertyMetadata;
        public static EntityProperty OpenDatePropertyMetadata;
        public static EntityProperty ClosedDatePropertyMetadata;
        public static EntityProperty NotesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty RegisterClosedHistoryPropertyMetadata;
        public static EntityProperty RegisterPropertyMetadata;
        public static EntityProperty RegisterShiftTransactionsPropertyMetadata;
        public static EntityProperty AccountingSyncFiltersPropertyMetadata;

        /// <summary>
        /// Initializes a new instance of the RegisterShift class.
        /// </summary>
        public RegisterShift()
        {
        }

        /// <summary>
        /// Initializes the related lists of the entity.
        /// </summary>
        protected override void Initialize()
        {
            // base.Initialize runs first, then both one-to-many lists are created with this entity
            // as owner and their metadata key. Those keys are already set, because the static
            // constructor runs before any instance is built.
            base.Initialize();
            this.RegisterShiftTransactions = new RelatedList<RegisterShiftTransaction>(this, RegisterShiftTransactionsPropertyMetadata);
            this.AccountingSyncFilters = new RelatedList<AccountingSyncFilter>(this, AccountingSyncFiltersPropertyMetadata);
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. Every
        /// metadata entry is registered before _Initialize runs.
        /// </summary>
        static RegisterShift()
        {
            // Each type argument here equals the type its getter casts to, such as DateTime? for
            // ClosedDate and byte[] for Timestamp.
            RegisterShiftIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, Guid>("RegisterShiftId", false, true, false, "", "", null, true, false, false));
            RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, Guid>("RegisterId", false, false, false, "Register", "", null, true, false, false));
            OpenDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, DateTime>("OpenDate", false, false, false, "", "", null, true, false, false));
            ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, DateTime?>("ClosedDate", true, false, false, "", "", null, true, false, false));
            NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, string>("Notes", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RegisterShift, string>("Properties", true, false, false, "", "", null, true, false, false));
            // Two many-to-one navigations are registered here, then two list navigations that back
            // the RelatedList instances created in Initialize.
            RegisterClosedHistoryPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<RegisterShift, RegisterClosedHistory>("RegisterClosedHistory", false, "", QueryDirection.Backward));
            RegisterPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<RegisterShift, Register>("Register", false, "", QueryDirection.Backward));
            RegisterShiftTransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<RegisterShift, RelatedList<RegisterShiftTransaction>>("RegisterShiftTransactions", false, "", QueryDirection.Forward));
            AccountingSyncFiltersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<RegisterShift, RelatedList<AccountingSyncFilter>>("AccountingSyncFilters", false, "", QueryDirection.Forward));
            // Called only after all seventeen entries above are registered.
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            // The column names passed in these two calls match the names registered above,
            // "SyncTime" and "IsDeleted".
            EntityMetadata.RegisterSynchronizationProperty(typeof(RegisterShift), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(RegisterShift), "IsDeleted");
        }
        #endregion

        #region Entity Properties
        /// <summary>
        /// The RegisterShiftId property of the entity.
        /// </summary>
        [PrimaryKey]
        public Guid RegisterShiftId
        {
            // PrimaryKey near the end returns this value as text.
            get { return (Guid)this.GetValue(RegisterShiftIdPropertyMetadata); }
            set { this.SetValue(RegisterShiftIdPropertyMetadata, value); }
        }

        /// <summary>
        /// The RegisterId property of the entity.
        /// </summary>
        [ForeignKey(typeof(Register), "RegisterId", "Register", Name = "FK_RegisterShifts_Registers")]
        public Guid RegisterId
        {
            // Foreign key to the Register entity; the Register navigation property further down
            // holds the related object.
            get { return (Guid)this.GetValue(RegisterIdPropertyMetadata); }
            set { this.SetValue(RegisterIdPropertyMetadata, value); }
        }

        /// <summary>
        /// The OpenDate property of the entity.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime OpenDate
        {
            get { return (DateTime)this.GetValue(OpenDatePropertyMetadata); }
            set { this.SetValue(OpenDatePropertyMetadata, value); }
        }

        /// <summary>
        /// The ClosedDate property of the entity.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? ClosedDate
        {
            // Null while the shift is open; IsOpen and IsClosed are derived solely from this
            // value.
            get { return (DateTime?)this.GetValue(ClosedDatePropertyMetadata); }
            set { this.SetValue(ClosedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// The Notes property of the entity.
        /// </summary>
        [MaxLength(500)]
        public string Notes
        {
            get { return (string)this.GetValue(NotesPropertyMetadata); }
            set { this.SetValue(NotesPropertyMetadata, value); }
        }

        /// <summary>
        /// The CreatedBy property of the entity.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)this.GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// The CreatedDate property of the entity.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)this.GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// The ModifiedBy property of the entity.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)this.GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }

        /// <summary>
        /// The ModifiedDate property of the entity.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)this.GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// The SyncTime property of the entity.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            // Registered in _Initialize as the type's synchronization property.
            get { return (DateTime?)this.GetValue(SyncTimePropertyMetadata); }
            set { this.SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// The IsDeleted property of the entity.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)this.GetValue(IsDeletedPropertyMetadata); }
            // Registered in _Initialize as the logical delete column for this type.
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// The Timestamp property of the entity.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])this.GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// The Properties property of the entity.
        /// </summary>
        public string Properties
        {
            get { return (string)this.GetValue(PropertiesPropertyMetadata); }
            // Raw JSON behind RegisterShiftPropertiesModel. Assigning a model writes here, and a
            // change notification for this name clears the parsed cache.
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// The RegisterClosedHistory navigation property of the entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public RegisterClosedHistory RegisterClosedHistory
        {
            get { return (RegisterClosedHistory)this.GetValue(RegisterClosedHistoryPropertyMetadata); }
            set { this.SetValue(RegisterClosedHistoryPropertyMetadata, value); }
        }

        /// <summary>
        /// The Register navigation property of the entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Register Register
        {
            get { return (Register)this.GetValue(RegisterPropertyMetadata); }
            set { this.SetValue(RegisterPropertyMetadata, value); }
        }

        /// <summary>
        /// The RegisterShiftTransactions navigation property of the entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<RegisterShiftTransaction> RegisterShiftTransactions
        {
            get { return (RelatedList<RegisterShiftTransaction>)this.GetValue(RegisterShiftTransactionsPropertyMetadata); }
            // Initialize assigns this list when the instance is set up, bound to this entity.
            set { this.SetValue(RegisterShiftTransactionsPropertyMetadata, value); }
        }

        /// <summary>
        /// The AccountingSyncFilters navigation property of the entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<AccountingSyncFilter> AccountingSyncFilters
        {
            get { return (RelatedList<AccountingSyncFilter>)this.GetValue(AccountingSyncFiltersPropertyMetadata); }
            // Also assigned in Initialize, like RegisterShiftTransactions, with this entity as
            // owner.
            set { this.SetValue(AccountingSyncFiltersPropertyMetadata, value); }
        }

        /// <summary>
        /// The display name of the entity.
        /// </summary>
        [IgnoreDataMember]
        public string EntityName
        {
            // Fixed display name; it doesn't depend on any column value.
            get { return "Register Shift"; }
        }

        /// <summary>
        /// The primary key of the entity as text.
        /// </summary>
        [IgnoreDataMember]
        public string PrimaryKey
        {
            // Guid.ToString gives the hyphenated form: 32 lowercase hex digits in groups of 8, 4,
            // 4, 4 and 12, 36 characters in all.
            get { return this.RegisterShiftId.ToString(); }
        }
        #endregion
    }
}
