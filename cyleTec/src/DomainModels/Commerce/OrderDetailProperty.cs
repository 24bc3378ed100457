/*
 * Models one property row attached to an order detail: a type, name, quantity and amount, with
 * optional links to a promotion and a discount. No model property has a backing field; each reads
 * and writes through GetValue and SetValue, keyed by a static EntityProperty registered with
 * EntityMetadata. The static constructor runs after those registrations. It initializes the entity
 * relations and names SyncTime as the synchronization property and IsDeleted as the logical delete
 * property. The Properties column holds JSON, which PropertiesModel parses on demand into a cached
 * object; OnPropertyChanged drops that cache whenever Properties changes.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.ComponentModel;
    using System.Runtime.Serialization;
    using cyleTec.DomainModels.Marketing;
        
    public class OrderDetailProperty : EntityBase
    {
        #region Fields
        /// <summary>
        /// Of the data registrations, only this one has true as its third argument, matching the
        /// [PrimaryKey] attribute on OrderDetailPropertyId.
        /// </summary>
        public static EntityProperty OrderDetailPropertyIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Guid>("OrderDetailPropertyId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The fifth argument, "OrderDetail", is the name of the navigation property registered
        /// further down, pairing this key column with its parent entity.
        /// </summary>
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Guid>("OrderDetailId", false, false, false, "OrderDetail", "", null, true, false, false));
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, String>("Type", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The second argument is true only for PromotionId, DiscountId, SyncTime and Properties;
        /// the first three are the nullable CLR types.
        /// </summary>
        public static EntityProperty PromotionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Guid?>("PromotionId", true, false, false, "Promotion", "", null, true, false, false));
        public static EntityProperty DiscountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Guid?>("DiscountId", true, false, false, "Discount", "", null, true, false, false));
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, String>("Name", false, false, false, "", "", null, true, false, false));
        public static EntityProperty QtyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Int32>("Qty", false, false, false, "", "", null, true, false, false));
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Decimal>("Amount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// _Initialize registers this column by name as the synchronization property, so that
        /// string and this one must stay identical.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// _Initialize registers this flag by name as the logical delete property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Raw JSON text behind PropertiesModel; it may be null or empty.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderDetailProperty, String>("Properties", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Each navigation registration shares its name with the fifth argument of the matching
        /// foreign key registration above, and each points Backward from this row to its referenced
        /// entity.
        /// </summary>
        public static EntityProperty DiscountPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetailProperty, Discount>("Discount", false, "", QueryDirection.Backward));
        public static EntityProperty PromotionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetailProperty, Promotion>("Promotion", false, "", QueryDirection.Backward));
        public static EntityProperty OrderDetailPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderDetailProperty, OrderDetail>("OrderDetail", false, "", QueryDirection.Backward));
        #endregion
        
        #region Constructors
        /// <summary>
        /// Static field initializers run before this body, so every EntityProperty above is already
        /// registered when _Initialize looks types and names up.
        /// </summary>
        static OrderDetailProperty()
        {
            _Initialize();
        }
        
        internal static void _Initialize()
        {
            // Relations are initialized before the per-type registrations that follow.
            EntityRelations.Initialize();
                        // The strings "SyncTime" and "IsDeleted" are matched by name, so renaming
                        // either property means changing the registrations and these calls
                        // together.
                        EntityMetadata.RegisterSynchronizationProperty(typeof(OrderDetailProperty), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(OrderDetailProperty), "IsDeleted");
        }
        #endregion
        #region Model Properties
        
        [PrimaryKey]
        public System.Guid OrderDetailPropertyId
        {
            get
            {
                return (Guid)GetValue(OrderDetailPropertyIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailPropertyIdPropertyMetadata, value);
            }
            
        }
        /// <summary>
        /// Mirrors the OrderDetailId metadata at the field level: the referenced type, the key
        /// column, the navigation property name, and the constraint name.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.OrderDetail),"OrderDetailId", "OrderDetail",Name="FK__OrderDeta__Order__4D4A6ED8")]
        public System.Guid OrderDetailId
        {
            get
            {
                return (Guid)GetValue(OrderDetailIdPropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailIdPropertyMetadata, value);
            }
            
        }
        /// <summary>
        /// Type is capped at 20 characters, shorter than the 255 allowed for Name and the audit
        /// columns.
        /// </summary>
        [MaxLength(20)]
        public System.String Type
        {
            get
            {
                return (String)GetValue(TypePropertyMetadata);
            }
            set
            {
                SetValue(TypePropertyMetadata, value);
            }
            
        }
        /// <summary>
        /// Nullable, so a row can exist without a promotion; the Promotion navigation property
        /// resolves this key.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.Promotion),"PromotionId", "Promotion",Name="FK_OrderDetailProperties_Promotions")]
        public System.Guid? PromotionId
        {
            get
            {
                return (Guid?)GetValue(PromotionIdPropertyMetadata);
            }
            set
            {
                SetValue(PromotionIdPropertyMetadata, value);
            }
            
        }
        /// <summary>
        /// Nullable like PromotionId; DiscountId feeds the Discount navigation property.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.Discount),"DiscountId", "Discount",Name="FK_OrderDetailProperties_Discounts")]
        public System.Guid? DiscountId
        {
            get
            {
                return (Guid?)GetValue(DiscountIdPropertyMetadata);
            }
            set
            {
                SetValue(DiscountIdPropertyMetadata, value);
            }
            
        }
        [MaxLength(255)]
        public System.String Name
        {
            get
            {
                return (String)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
            }
            
        }
        public System.Int32 Qty
        {
            get
            {
                return (Int32)GetValue(QtyPropertyMetadata);
            }
            set
            {
                SetValue(QtyPropertyMetadata, value);
            }
            
        }
        public System.Decimal Amount
        {
            get
            {
                return (Decimal)GetValue(AmountPropertyMetadata);
            }
            set
            {
                SetValue(AmountPropertyMetadata, value);
            }
            
        }
        [MaxLength(255)]
        public System.String CreatedBy
        {
            get
            {
                return (String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
            
        }
        /// <summary>
        /// Marks the value for UTC serialization, as with ModifiedDate and SyncTime.
        /// </summary>
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get
            {
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
            
        }
        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get
            {
                return (String)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
            
        }
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get
            {
                return (DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
            
        }
        [DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime? SyncTime
        {
            get
            {
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
            
        }
        public System.Boolean IsDeleted
        {
            get
            {
                return (Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
            
        }
        /// <summary>
        /// The byte array is capped at 8 bytes.
        /// </summary>
        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                return (Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
            
        }
        public System.String Properties
        {
            get
            {
                return (String)GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }
            
        }
        
        /// <summary>
        /// The three navigation properties share the same GetValue/SetValue store as the scalar
        /// columns, keyed by the navigation metadata registered at the top of the class.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Backward)]
        public cyleTec.DomainModels.Commerce.Discount Discount
        {
            get
            {
                return (Discount)GetValue(DiscountPropertyMetadata);
            }
            set
            {
                SetValue(DiscountPropertyMetadata, value);
            }
        }
        [NavigationProperty(NavigationPropertyType.Backward)]
        public cyleTec.DomainModels.Commerce.Promotion Promotion
        {
            get
            {
                return (Promotion)GetValue(PromotionPropertyMetadata);
            }
            set
            {
                SetValue(PromotionPropertyMetadata, value);
            }
        }
        [NavigationProperty(NavigationPropertyType.Backward)]
        public cyleTec.DomainModels.Commerce.OrderDetail OrderDetail
        {
            get
            {
                return (OrderDetail)GetValue(OrderDetailPropertyMetadata);
            }
            set
            {
                SetValue(OrderDetailPropertyMetadata, value);
            }
        }
        #endregion
        #region Presentation Properties
		/// <summary>
		/// Parsed form of Properties; null means the JSON has not been read yet or the cache has
		/// been cleared by OnPropertyChanged.
		/// </summary>
		private OrderDetailPropertiesPropertyModel _propertiesModel;
		/// <summary>
		/// Left out of data-contract serialization, so only the Properties string carries this
		/// data.
		/// </summary>
		[IgnoreDataMember]
		public OrderDetailPropertiesPropertyModel PropertiesModel
		{
			get
			{
				// Parsing happens only on the first read after the cache was cleared; later reads
				// return the same instance.
				if(_propertiesModel == null)
				{
					var propertiesValue = Properties;
					// A null or empty Properties skips parsing. For example, with Properties equal
					// to "" the getter goes straight to creating an empty model.
					if(!string.IsNullOrEmpty(propertiesValue))
					{
						// A parse error is swallowed and the cache stays null, so text that is not
						// valid JSON gives the same empty model as an empty string.
						try
						{
							_propertiesModel = SimpleJson.DeserializeObject<OrderDetailPropertiesPropertyModel>(propertiesValue);
						}
						catch
						{
						}
					}
					// This guarantees the getter never returns null. The new model is not written
					// back, so Properties stays unchanged until the setter is used.
					if(_propertiesModel == null)
					{
						// Edits made to this instance, or to any instance returned by the getter,
						// reach Properties only when a model is assigned through the setter.
						_propertiesModel = new OrderDetailPropertiesPropertyModel();
					}
				}
				return _propertiesModel;
			}
			set
			{
				// If the incoming model passes this != check against the cache, it replaces the
				// cache and is serialized straight into the Properties column.
				if(_propertiesModel != value)
				{
					_propertiesModel = value;
					// Assigning null clears the column to null. After that the getter parses
					// nothing and hands back a fresh empty model.
					Properties = _propertiesModel == null? null : SimpleJson.SerializeObject(_propertiesModel);
				}
			}
		}
		/// <summary>
		/// Invalidates the cache whenever Properties itself is reported as changed, so the next
		/// read of PropertiesModel parses the current JSON again.
		/// </summary>
		protected override void OnPropertyChanged( string propertyName)
		{
			if (propertyName == "Properties")
			{
				_propertiesModel = null;
			}
		}
		#endregion
		#region IEntity Members

		/// <summary>
		/// Fixed display label for this entity type, kept out of serialization.
		/// </summary>
		[IgnoreDataMember]
		public string EntityName
		{
			get
			{
				return "Order Detail Property";
			}
		}
		/// <summary>
		/// The key as text, produced by Guid.ToString in its default hyphenated 36-character form;
		/// it is kept out of serialization.
		/// </summary>
		[IgnoreDataMember]
		public string PrimaryKey
		{
			get
			{
				return OrderDetailPropertyId.ToString();
			}
		}
		#endregion
    }
}
