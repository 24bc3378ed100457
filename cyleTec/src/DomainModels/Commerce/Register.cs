namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Register.
    /// </summary>
    public class Register : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        /// <summary>
        /// Cache for the parsed CustomSettings JSON. A null value means the next read of
        /// RegisterSettingsModel parses CustomSettings again.
        /// </summary>
        private RegisterSettingsModel _registerSettingsModel;
        /// <summary>
        /// Cache for the parsed Properties JSON. A null value means the next read of
        /// RegisterPropertiesModel parses Properties again.
        /// </summary>
        private RegisterPropertiesModel _registerPropertiesModel;

        /// <summary>
        /// Gets or sets the custom settings model.
        /// </summary>
        /// <value>
        /// The custom settings model.
        /// </value>
        [System.Runtime.Serialization.IgnoreDataMember()]
        public RegisterSettingsModel RegisterSettingsModel
        {
            // This never returns null. A null or empty CustomSettings, or JSON that fails to
            // deserialize, yields a new default RegisterSettingsModel. That default is cached but
            // is not written back to CustomSettings, so the stored column keeps its old value
            // until the setter runs.
            get
            {
                if (_registerSettingsModel == null)
                {
                    string jsonString = CustomSettings;
                    if (!string.IsNullOrEmpty(jsonString))
                    {
                        // Any deserialization exception is swallowed on purpose here, so bad
                        // stored JSON falls through to the default model instead of failing the
                        // property read.
                        try
                        {
                            _registerSettingsModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<RegisterSettingsModel>(jsonString);
                        }
                        catch
                        {
                        }
                    }
                    // This also covers a deserializer that returns null without throwing, for
                    // example for the JSON literal null.
                    if (_registerSettingsModel == null)
                        _registerSettingsModel = new RegisterSettingsModel();
                }
                // Callers get the cached instance. Changing its members does not update
                // CustomSettings. To persist a change, assign a model through the setter.
                return _registerSettingsModel;
            }
            // The setter compares references only. Assigning the same instance that is already
            // cached does nothing, so in-place edits to the cached model are never serialized this
            // way. Assign a different instance to write them to CustomSettings.
            set
            {
                if (_registerSettingsModel != value)
                {
                    _registerSettingsModel = value;
                    // Assigning null stores null in CustomSettings. The next read then builds a
                    // fresh default model rather than returning null.
                    CustomSettings = _registerSettingsModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_registerSettingsModel) : null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the properties model.
        /// </summary>
        /// <value>
        /// The properties model.
        /// </value>
        [System.Runtime.Serialization.IgnoreDataMember()]
        public RegisterPropertiesModel RegisterPropertiesModel
        {
            // This behaves like RegisterSettingsModel but is backed by Properties. It never
            // returns null. Empty or unparseable JSON gives a cached default instance that is not
            // written back to Properties.
            get
            {
                if (_registerPropertiesModel == null)
                {
                    string jsonString = Properties;
                    if (!string.IsNullOrEmpty(jsonString))
                    {
                        // Deserialization errors are swallowed so a bad Properties value degrades
                        // to defaults.
                        try
                        {
                            _registerPropertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<RegisterPropertiesModel>(jsonString);
                        }
                        catch
                        {
                        }
                    }
                    // This also covers a deserializer that returns null without throwing.
                    if (_registerPropertiesModel == null)
                        _registerPropertiesModel = new RegisterPropertiesModel();
                }
                // Edits made to this returned instance stay in memory only until a different
                // instance is assigned through the setter.
                return _registerPropertiesModel;
            }
            // As with the settings model, this compares references. Re-assigning the cached
            // instance does not reserialize it into Properties.
            set
            {
                if (_registerPropertiesModel != value)
                {
                    _registerPropertiesModel = value;
                    // Null clears Properties. Later reads then fall back to a new default model.
                    Properties = _registerPropertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_registerPropertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Handles <see cref="INotifyPropertyChanged.PropertyChanged"/> event.
        /// Resets the cached settings model when <see cref="CustomSettings"/> changes.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Only CustomSettings is handled here. Dropping the cached settings model forces the
            // next RegisterSettingsModel read to reparse the new JSON, so a raw string write is
            // not hidden by a stale parsed copy.
            if (propertyName == "CustomSettings")
            {
                _registerSettingsModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="Register"/> class.
        /// </summary>
        public Register()
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void Initialize()
        {
            // Base initialization runs first, before the related lists below are attached to this
            // entity.
            base.Initialize();

            // Each child collection is created here bound to this owner and its static navigation
            // metadata. The metadata fields are already set, because static field initializers run
            // before any instance exists.
            DeviceTokens = new Intersoft.Fensalix.Data.EntityModel.RelatedList<DeviceToken>(this, Register.DeviceTokensPropertyMetadata);
            RegisterShifts = new Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterShift>(this, Register.RegisterShiftsPropertyMetadata);
            RegisterUsageHistories = new Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterUsageHistory>(this, Register.RegisterUsageHistoriesPropertyMetadata);
            Transactions = new Intersoft.Fensalix.Data.EntityModel.RelatedList<Transaction>(this, Register.TransactionsPropertyMetadata);
            WorkShifts = new Intersoft.Fensalix.Data.EntityModel.RelatedList<WorkShift>(this, Register.WorkShiftsPropertyMetadata);
            Peripherals = new Intersoft.Fensalix.Data.EntityModel.RelatedList<Peripheral>(this, Register.PeripheralsPropertyMetadata);
            Orders = new Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>(this, Register.OrdersPropertyMetadata);
            PosActivityLogs = new Intersoft.Fensalix.Data.EntityModel.RelatedList<PosActivityLog>(this, Register.PosActivityLogsPropertyMetadata);
            AccountingSyncFilters = new Intersoft.Fensalix.Data.EntityModel.RelatedList<AccountingSyncFilter>(this, Register.AccountingSyncFiltersPropertyMetadata);
        }

        #region Metadata

        /// <summary>
        /// Defines <see cref="Register.RegisterId"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty RegisterIdPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, System.Guid>("RegisterId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.OutletId"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletIdPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, System.Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.DeviceId"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty DeviceIdPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, int>("DeviceId", false, false, true, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.Name"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("Name", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.IsOpen"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsOpenPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, bool>("IsOpen", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.IsActive"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsActivePropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, bool>("IsActive", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.IsDeactivated"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeactivatedPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, bool>("IsDeactivated", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.PendingDeactivation"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PendingDeactivationPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, bool>("PendingDeactivation", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.DeviceKind"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty DeviceKindPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("DeviceKind", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.DeviceModel"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty DeviceModelPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("DeviceModel", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.RequireAdminElevation"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty RequireAdminElevationPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("RequireAdminElevation", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.ChangeUserRequirePin"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ChangeUserRequirePinPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, bool>("ChangeUserRequirePin", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.Notes"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NotesPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("Notes", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.CreatedBy"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("CreatedBy", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.CreatedDate"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.ModifiedBy"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.ModifiedDate"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.SyncTime"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.IsDeleted"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.Timestamp"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.CustomSettings"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CustomSettingsPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("CustomSettings", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.Properties"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Register, string>("Properties", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Defines <see cref="Register.DeviceTokens"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty DeviceTokensPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<DeviceToken>>("DeviceTokens", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.Outlet"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<Register, Outlet>("Outlet", false, "", Intersoft.Fensalix.Data.QueryDirection.Down));

        /// <summary>
        /// Defines <see cref="Register.RegisterShifts"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty RegisterShiftsPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterShift>>("RegisterShifts", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.RegisterUsageHistories"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty RegisterUsageHistoriesPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterUsageHistory>>("RegisterUsageHistories", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.Transactions"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransactionsPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<Transaction>>("Transactions", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.WorkShifts"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty WorkShiftsPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<WorkShift>>("WorkShifts", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.Peripherals"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PeripheralsPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<Peripheral>>("Peripherals", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.Orders"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrdersPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>>("Orders", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.PosActivityLogs"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PosActivityLogsPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<PosActivityLog>>("PosActivityLogs", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Defines <see cref="Register.AccountingSyncFilters"/> metadata.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AccountingSyncFiltersPropertyMetadata =
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<Register, Intersoft.Fensalix.Data.EntityModel.RelatedList<AccountingSyncFilter>>("AccountingSyncFilters", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// The static constructor runs once before the first use of Register. C# runs the static
        /// field initializers above, which register each property's metadata, before this body.
        /// </summary>
        static Register()
        {
            _Initialize();
        }

        /// <summary>
        /// Order matters here. Relations are set up first, then SyncTime is named as the
        /// synchronization property and IsDeleted as the logical-delete flag. Renaming either
        /// property without changing these strings breaks that registration.
        /// </summary>
        internal static void _Initialize()
        {
            // Shared relation setup runs before this type's special properties are registered.
            EntityRelations.Initialize();
            // The name must match the SyncTime property exactly.
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(Register), "SyncTime");
            // The name must match the IsDeleted property exactly.
            Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(Register), "IsDeleted");
        }

        #endregion Metadata

        #region Public Properties

        /// <summary>
        /// Gets or sets the registerid.
        /// </summary>
        /// <value>
        /// The registerid.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKey()]
        public System.Guid RegisterId
        {
            // The Guid primary key. PrimaryKey below returns its string form.
            get { return (System.Guid)GetValue(RegisterIdPropertyMetadata); }
            set { SetValue(RegisterIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the outletid.
        /// </summary>
        /// <value>
        /// The outletid.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Registers_Outlets")]
        public System.Guid OutletId
        {
            // A foreign key to Outlet through the FK_Registers_Outlets relation. The Outlet
            // navigation property is the parent side.
            get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the deviceid.
        /// </summary>
        /// <value>
        /// The deviceid.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.AutoIncrement()]
        public int DeviceId
        {
            // Marked AutoIncrement, so the value normally comes from the store rather than being
            // set by the caller.
            get { return (int)GetValue(DeviceIdPropertyMetadata); }
            set { SetValue(DeviceIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(50)]
        public string Name
        {
            // Limited to 50 characters by MaxLength.
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the isopen.
        /// </summary>
        /// <value>
        /// The isopen.
        /// </value>
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenPropertyMetadata); }
            set { SetValue(IsOpenPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the isactive.
        /// </summary>
        /// <value>
        /// The isactive.
        /// </value>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the isdeactivated.
        /// </summary>
        /// <value>
        /// The isdeactivated.
        /// </value>
        public bool IsDeactivated
        {
            get { return (bool)GetValue(IsDeactivatedPropertyMetadata); }
            set { SetValue(IsDeactivatedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the pendingdeactivation.
        /// </summary>
        /// <value>
        /// The pendingdeactivation.
        /// </value>
        public bool PendingDeactivation
        {
            get { return (bool)GetValue(PendingDeactivationPropertyMetadata); }
            set { SetValue(PendingDeactivationPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the devicekind.
        /// </summary>
        /// <value>
        /// The devicekind.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(50)]
        public string DeviceKind
        {
            get { return (string)GetValue(DeviceKindPropertyMetadata); }
            set { SetValue(DeviceKindPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the devicemodel.
        /// </summary>
        /// <value>
        /// The devicemodel.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(50)]
        public string DeviceModel
        {
            get { return (string)GetValue(DeviceModelPropertyMetadata); }
            set { SetValue(DeviceModelPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the requireadminelevation.
        /// </summary>
        /// <value>
        /// The requireadminelevation.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(512)]
        public string RequireAdminElevation
        {
            // This is a string of up to 512 characters, not a bool, unlike the other flag-like
            // fields.
            get { return (string)GetValue(RequireAdminElevationPropertyMetadata); }
            set { SetValue(RequireAdminElevationPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the changeuserrequirepin.
        /// </summary>
        /// <value>
        /// The changeuserrequirepin.
        /// </value>
        public bool ChangeUserRequirePin
        {
            get { return (bool)GetValue(ChangeUserRequirePinPropertyMetadata); }
            set { SetValue(ChangeUserRequirePinPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>
        /// The notes.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
        public string Notes
        {
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { SetValue(NotesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the createdby.
        /// </summary>
        /// <value>
        /// The createdby.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the createddate.
        /// </summary>
        /// <value>
        /// The createddate.
        /// </value>
        [Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the modifiedby.
        /// </summary>
        /// <value>
        /// The modifiedby.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the modifieddate.
        /// </summary>
        /// <value>
        /// The modifieddate.
        /// </value>
        [Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the synctime.
        /// </summary>
        /// <value>
        /// The synctime.
        /// </value>
        [Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> SyncTime
        {
            // Nullable. Null means no sync time is recorded. It is serialized as UTC and
            // registered as the synchronization property in _Initialize.
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the isdeleted.
        /// </summary>
        /// <value>
        /// The isdeleted.
        /// </value>
        public bool IsDeleted
        {
            // Registered as the logical-delete flag in _Initialize.
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>
        /// The timestamp.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.MaxLength(8)]
        public byte[] Timestamp
        {
            // MaxLength is 8 bytes.
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the customsettings.
        /// </summary>
        /// <value>
        /// The customsettings.
        /// </value>
        public string CustomSettings
        {
            // Holds raw JSON for RegisterSettingsModel. Writing it directly is reported through
            // OnPropertyChanged, which clears the parsed cache.
            get { return (string)GetValue(CustomSettingsPropertyMetadata); }
            set { SetValue(CustomSettingsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the properties.
        /// </summary>
        /// <value>
        /// The properties.
        /// </value>
        public string Properties
        {
            // Holds raw JSON for RegisterPropertiesModel.
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the DeviceToken objects.
        /// </summary>
        /// <value>
        /// The related items in the DeviceToken objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<DeviceToken> DeviceTokens
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<DeviceToken>)GetValue(DeviceTokensPropertyMetadata); }
            set { SetValue(DeviceTokensPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the reference to Outlet.
        /// </summary>
        /// <value>
        /// The reference to Outlet.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Parent)]
        public Outlet Outlet
        {
            // The parent side of the OutletId foreign key.
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the RegisterShift objects.
        /// </summary>
        /// <value>
        /// The related items in the RegisterShift objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterShift> RegisterShifts
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterShift>)GetValue(RegisterShiftsPropertyMetadata); }
            set { SetValue(RegisterShiftsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the RegisterUsageHistory objects.
        /// </summary>
        /// <value>
        /// The related items in the RegisterUsageHistory objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterUsageHistory> RegisterUsageHistories
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<RegisterUsageHistory>)GetValue(RegisterUsageHistoriesPropertyMetadata); }
            set { SetValue(RegisterUsageHistoriesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the Transaction objects.
        /// </summary>
        /// <value>
        /// The related items in the Transaction objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<Transaction> Transactions
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<Transaction>)GetValue(TransactionsPropertyMetadata); }
            set { SetValue(TransactionsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the WorkShift objects.
        /// </summary>
        /// <value>
        /// The related items in the WorkShift objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<WorkShift> WorkShifts
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<WorkShift>)GetValue(WorkShiftsPropertyMetadata); }
            set { SetValue(WorkShiftsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the Peripheral objects.
        /// </summary>
        /// <value>
        /// The related items in the Peripheral objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<Peripheral> Peripherals
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<Peripheral>)GetValue(PeripheralsPropertyMetadata); }
            set { SetValue(PeripheralsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the Order objects.
        /// </summary>
        /// <value>
        /// The related items in the Order objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<Order> Orders
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<Order>)GetValue(OrdersPropertyMetadata); }
            set { SetValue(OrdersPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the PosActivityLog objects.
        /// </summary>
        /// <value>
        /// The related items in the PosActivityLog objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<PosActivityLog> PosActivityLogs
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<PosActivityLog>)GetValue(PosActivityLogsPropertyMetadata); }
            set { SetValue(PosActivityLogsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the related items in the AccountingSyncFilter objects.
        /// </summary>
        /// <value>
        /// The related items in the AccountingSyncFilter objects.
        /// </value>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Children)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<AccountingSyncFilter> AccountingSyncFilters
        {
            get { return (Intersoft.Fensalix.Data.EntityModel.RelatedList<AccountingSyncFilter>)GetValue(AccountingSyncFiltersPropertyMetadata); }
            set { SetValue(AccountingSyncFiltersPropertyMetadata, value); }
        }

        #endregion Public Properties

        #region Meta Properties
        /// <summary>
        /// Gets the name of the entity.
        /// </summary>
        /// <value>
        /// The name of the entity.
        /// </value>
        [System.Runtime.Serialization.IgnoreDataMember()]
        public string EntityName
        {
            // A constant entity name that matches the class name. Keep both in sync if the class
            // is renamed.
            get { return "Register"; }
        }
        /// <summary>
        /// Gets the concated string consisting of primary key values.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [System.Runtime.Serialization.IgnoreDataMember()]
        public string PrimaryKey
        {
            // The single-key form is just the Guid's default string, for example 36 characters
            // with hyphens.
            get { return RegisterId.ToString(); }
        }
        #endregion Meta Properties

    }

}
