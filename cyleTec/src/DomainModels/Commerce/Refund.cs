using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Refund : EntityBase
    {
        private RefundPropertiesModel _propertiesModel;

        // ----------------------------------------
        //    Property Attached Definitions
        // ----------------------------------------

        public static EntityProperty RefundIdPropertyMetadata;

        public static EntityProperty OrderIdPropertyMetadata;

        public static EntityProperty OutletIdPropertyMetadata;

        public static EntityProperty UserIdPropertyMetadata;

        public static EntityProperty ShippingAmountPropertyMetadata;

        public static EntityProperty TotalAmountPropertyMetadata;

        public static EntityProperty RestockPropertyMetadata;

        public static EntityProperty NotesPropertyMetadata;

        public static EntityProperty CreatedByPropertyMetadata;

        public static EntityProperty CreatedDatePropertyMetadata;

        public static EntityProperty ModifiedByPropertyMetadata;

        public static EntityProperty ModifiedDatePropertyMetadata;

        public static EntityProperty SyncTimePropertyMetadata;

        public static EntityProperty IsDeletedPropertyMetadata;

        public static EntityProperty TimestampPropertyMetadata;

        public static EntityProperty PropertiesPropertyMetadata;

        public static EntityProperty OrderPropertyMetadata;

        public static EntityProperty OutletPropertyMetadata;

        public static EntityProperty RefundDetailsPropertyMetadata;

        public static EntityProperty UserPropertyMetadata;

        public static EntityProperty RefundMappingsPropertyMetadata;


        /// <summary>
        /// Exposes the JSON in Properties as a typed object. It is cached in _propertiesModel, and
        /// the cache is cleared whenever Properties changes, so this view and the raw string stay
        /// paired.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public RefundPropertiesModel PropertiesModel
        {
            get
            {
                // Parsing happens only on the first read after the cache was cleared. Later reads
                // return the same instance until Properties changes again.
                if (_propertiesModel == null)
                {
                    var serial = Properties;
                    // A null or empty string skips parsing and falls through to a fresh default
                    // model.
                    if (!string.IsNullOrEmpty(serial))
                    {
                        // Any failure while deserializing is ignored, so malformed JSON in
                        // Properties gives a default model rather than an exception. The raw
                        // string is left as it was.
                        try
                        {
                            _propertiesModel =
                                SimpleJson.DeserializeObject<RefundPropertiesModel>(serial);
                        }
                        catch { }
                    }

                    // The getter never returns null. This fallback instance is not serialized back
                    // into Properties, so changing its fields alone does not alter the stored
                    // string.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new RefundPropertiesModel();
                    }
                }

                return _propertiesModel;
            }
            set
            {
                // Assigning the instance already cached does nothing, including no
                // re-serialization.
                if (!object.ReferenceEquals(_propertiesModel, value))
                {
                    _propertiesModel = value;
                    // Assigning null clears Properties to null. The next read then yields a new
                    // default model, not null.
                    Properties = _propertiesModel != null ?
                        SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Setting Properties from anywhere, including the PropertiesModel setter, drops the cached
        /// model. The next read of PropertiesModel then parses the current string again.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "Properties")
            {
                _propertiesModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }

        // ----------------------------------------
        //    Constructor
        // ----------------------------------------

        public Refund()
        {
        }

        /// <summary>
        /// Each entity gets its own empty related lists for details and mappings. They are bound to
        /// their registered metadata, so RefundDetailsPropertyMetadata and
        /// RefundMappingsPropertyMetadata must already be set by the static constructor.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Assigning these through the property setters stores them in the same value slots the
            // RefundDetails and RefundMappings getters read.
            this.RefundDetails = new RelatedList<RefundDetail>(this, RefundDetailsPropertyMetadata);
            this.RefundMappings = new RelatedList<RefundMapping>(this, RefundMappingsPropertyMetadata);
        }

        /// <summary>
        /// This type's static constructor. Takes care of registering its properties with the
        /// <see cref="EntityMetadata" />, as well as setting up metadata expected
        /// by Intersoft Fensalix.
        /// </summary>
        static Refund()
        {
            // Each registration's name string must match the CLR property name exactly, because
            // the accessors below read and write by this metadata. The Order, Outlet and User
            // arguments on the key columns name the navigation properties registered further down.
            RefundIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, System.Guid>("RefundId", false, true, false, "", "", null, true, false, false));
            OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, System.Guid>("OrderId", false, false, false, "Order", "", null, true, false, false));
            OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, System.Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false));
            UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, System.Guid>("UserId", false, false, false, "User", "", null, true, false, false));
            ShippingAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, decimal>("ShippingAmount", false, false, false, "", "", null, true, false, false));
            TotalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, decimal>("TotalAmount", false, false, false, "", "", null, true, false, false));
            RestockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, bool>("Restock", false, false, false, "", "", null, true, false, false));
            // Notes, SyncTime and Properties are the only scalars registered with the second
            // argument true. They line up with the reference and nullable types meant to be
            // allowed empty.
            NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, string>("Notes", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Refund, string>("Properties", true, false, false, "", "", null, true, false, false));
            // Navigation registrations to Order, Outlet and User point backward, from this
            // dependent to its principal. The two lists point forward, to dependents keyed by this
            // refund.
            OrderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Refund, Order>("Order", false, "", QueryDirection.Backward));
            OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Refund, Outlet>("Outlet", false, "", QueryDirection.Backward));
            RefundDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Refund, RelatedList<RefundDetail>>("RefundDetails", false, "", QueryDirection.Forward));
            UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Refund, User>("User", false, "", QueryDirection.Backward));
            RefundMappingsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Refund, RelatedList<RefundMapping>>("RefundMappings", false, "", QueryDirection.Forward));

            // This runs only after every property above is registered, so the relation setup and
            // the special-property registrations find the names they refer to.
            _Initialize();
        }

        /// <summary>
        /// This is internal so the same setup can be reached outside the static constructor. It
        /// registers nothing new for individual properties.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            // The strings "SyncTime" and "IsDeleted" must match the registered property names.
            // Renaming either property without updating them breaks synchronization tracking or
            // logical delete for this type.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Refund), "SyncTime");
            // With IsDeleted as the logical delete flag, a deletion can be recorded by setting it
            // to true rather than removing the row.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Refund), "IsDeleted");
        }

        // ----------------------------------------
        //    Domain Properties
        // ----------------------------------------

        /// <summary>
        /// Gets or sets the Refund Id value. No description provided in the model.
        /// </summary>
        [PrimaryKey]
        public System.Guid RefundId
        {
            get { return (System.Guid)GetValue(RefundIdPropertyMetadata); }
            set { this.SetValue(RefundIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Order Id value. No description provided in the model.
        /// </summary>
        [ForeignKey(typeof(Order), "OrderId", "Order", Name = "FK_Refunds_Orders")]
        public System.Guid OrderId
        {
            get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
            set { this.SetValue(OrderIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Outlet Id value. No description provided in the model.
        /// </summary>
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Refunds_Outlets")]
        public System.Guid OutletId
        {
            get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
            set { this.SetValue(OutletIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the User Id value. No description provided in the model.
        /// </summary>
        [ForeignKey(typeof(User), "UserId", "User", Name = "FK_Refunds_Users")]
        public System.Guid UserId
        {
            get { return (System.Guid)GetValue(UserIdPropertyMetadata); }
            set { this.SetValue(UserIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Shipping Amount value. No description provided in the model.
        /// </summary>
        public decimal ShippingAmount
        {
            get { return (decimal)GetValue(ShippingAmountPropertyMetadata); }
            set { this.SetValue(ShippingAmountPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Total Amount value. No description provided in the model.
        /// </summary>
        public decimal TotalAmount
        {
            get { return (decimal)GetValue(TotalAmountPropertyMetadata); }
            set { this.SetValue(TotalAmountPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Restock value. No description provided in the model.
        /// </summary>
        public bool Restock
        {
            get { return (bool)GetValue(RestockPropertyMetadata); }
            set { this.SetValue(RestockPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Notes value. No description provided in the model.
        /// </summary>
        [MaxLength(500)]
        public string Notes
        {
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { this.SetValue(NotesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Created By value. No description provided in the model.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Created Date value. No description provided in the model.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Modified By value. No description provided in the model.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Modified Date value. No description provided in the model.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Sync Time value. No description provided in the model.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.Nullable<System.DateTime> SyncTime
        {
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { this.SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Is Deleted value. No description provided in the model.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Timestamp value. No description provided in the model.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Properties value. No description provided in the model.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Order related entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.FromDependentToPrincipal)]
        public Order Order
        {
            get { return (Order)GetValue(OrderPropertyMetadata); }
            set { this.SetValue(OrderPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Outlet related entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.FromDependentToPrincipal)]
        public Outlet Outlet
        {
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { this.SetValue(OutletPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Refund Details related list.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.FromPrincipalToDependent)]
        public RelatedList<RefundDetail> RefundDetails
        {
            get { return (RelatedList<RefundDetail>)GetValue(RefundDetailsPropertyMetadata); }
            set { this.SetValue(RefundDetailsPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the User related entity.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.FromDependentToPrincipal)]
        public User User
        {
            get { return (User)GetValue(UserPropertyMetadata); }
            set { this.SetValue(UserPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Refund Mappings related list.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.FromPrincipalToDependent)]
        public RelatedList<RefundMapping> RefundMappings
        {
            get { return (RelatedList<RefundMapping>)GetValue(RefundMappingsPropertyMetadata); }
            set { this.SetValue(RefundMappingsPropertyMetadata, value); }
        }


        /// <summary>
        /// Constant type name, excluded from serialization so it is not sent or stored as data.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public string EntityName { get { return "Refund"; } }

        /// <summary>
        /// The key as text, in the default Guid format: 32 hex digits with four hyphens, 36
        /// characters in all. An unset key gives 00000000-0000-0000-0000-000000000000.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMemberAttribute]
        public string PrimaryKey { get { return RefundId.ToString(); } }
    }
}
