using System;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the OrderTag entity.
	/// </summary>
	[Intersoft.Fensalix.Data.ComponentModel.Entity(Name = "OrderTag")]
	public class OrderTag : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		
		#region Fields
		
		/// <summary>
		/// Defines the meta data about the OrderId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the TagId property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TagIdPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the CreatedBy property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the CreatedDate property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the ModifiedBy property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the ModifiedDate property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the SyncTime property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the IsDeleted property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the Timestamp property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the Order navigation property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderPropertyMetadata;
		
		/// <summary>
		/// Defines the meta data about the Tag navigation property.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TagPropertyMetadata;
        
		#endregion
		
		#region Constructor
		
       /// <summary>
       /// Initializes the static members of the <see cref="OrderTag"/> class.
       /// </summary>
        static OrderTag()
        {
			// Unlike OrderMapping, the related key name here is left empty, while the ForeignKey
			// attribute on OrderId names "OrderId". Both registrations of OrderId must be kept in
			// step when either is changed.
			OrderIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.Guid>("OrderId", false, true, false, @"Order", "", null, true, false, false));
			// TagId is the second half of the composite key, so each order can carry a given tag
			// only once.
			TagIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.Guid>("TagId", false, true, false, @"Tag", "", null, true, false, false));
			CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.String>("CreatedBy", false, false, false, @"", @"", null, true, false, false));
			// CreatedDate and ModifiedDate are non-nullable DateTime values. An unset value reads
			// as DateTime.MinValue, not null.
			CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.DateTime>("CreatedDate", false, false, false, @"", @"", null, true, false, false));
			ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.String>("ModifiedBy", false, false, false, @"", @"", null, true, false, false));
			ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.DateTime>("ModifiedDate", false, false, false, @"", @"", null, true, false, false));
			// SyncTime is the only nullable date here, so null can mark a row that has never been
			// synced, separate from any real time.
			SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.Nullable<System.DateTime>>("SyncTime", true, false, false, @"", @"", null, true, false, false));
			// IsDeleted is stored as an ordinary column, so a row marked deleted remains in the
			// table. Queries must filter on this flag themselves.
			IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.Boolean>("IsDeleted", false, false, false, @"", @"", null, true, false, false));
			// Timestamp is capped at 8 bytes by its MaxLength attribute.
			TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<OrderTag, System.Byte[]>("Timestamp", false, false, false, @"", @"", null, true, false, false));
			OrderPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<OrderTag, Order>("Order", false, @"", Intersoft.Fensalix.Data.QueryDirection.Ascending));
			// The Order and Tag navigations resolve through the two key columns registered first,
			// so they are registered after all data fields.
			TagPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<OrderTag, Tag>("Tag", false, @"", Intersoft.Fensalix.Data.QueryDirection.Ascending));
			// This is called once every metadata field is set, so relation setup can see both
			// navigations.
			_Initialize();
		}
		
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		
		#endregion
		
		#region Properties
		
		#region OrderId
		/// <summary>
		/// Gets or sets the value of the OrderId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(Order), "OrderId", "Order", Name = "FK_OrderTags_Orders")]
		public System.Guid OrderId
		{
			get
			{
				return (System.Guid)GetValue(OrderIdPropertyMetadata);
				
			}
			set
			{
				SetValue(OrderIdPropertyMetadata, value);
			}
		}
		#endregion
		
		#region TagId
		/// <summary>
		/// Gets or sets the value of the TagId property.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(Tag), "TagId", "Tag", Name = "FK_OrderTags_Tags")]
		public System.Guid TagId
		{
			get
			{
				return (System.Guid)GetValue(TagIdPropertyMetadata);
				
			}
			set
			{
				SetValue(TagIdPropertyMetadata, value);
			}
		}
		#endregion
		
		#region CreatedBy
		/// <summary>
		/// Gets or sets the value of the CreatedBy property.
		/// </summary>
		[MaxLength(255)]
		public System.String CreatedBy
		{
			get
			{
				return (System.String)GetValue(CreatedByPropertyMetadata);
				
			}
			set
			{
				SetValue(CreatedByPropertyMetadata, value);
			}
		}
		#endregion
		
		#region CreatedDate
		/// <summary>
		/// Gets or sets the value of the CreatedDate property.
		/// </summary>
		public System.DateTime CreatedDate
		{
			get
			{
				return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
				
			}
			set
			{
				SetValue(CreatedDatePropertyMetadata, value);
			}
		}
		#endregion
		
		#region ModifiedBy
		/// <summary>
		/// Gets or sets the value of the ModifiedBy property.
		/// </summary>
		[MaxLength(255)]
		public System.String ModifiedBy
		{
			get
			{
				return (System.String)GetValue(ModifiedByPropertyMetadata);
				
			}
			set
			{
				SetValue(ModifiedByPropertyMetadata, value);
			}
		}
		#endregion
		
		#region ModifiedDate
		/// <summary>
		/// Gets or sets the value of the ModifiedDate property.
		/// </summary>
		public System.DateTime ModifiedDate
		{
			get
			{
				return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
				
			}
			set
			{
				SetValue(ModifiedDatePropertyMetadata, value);
			}
		}
		#endregion
		
		#region SyncTime
		/// <summary>
		/// Gets or sets the value of the SyncTime property.
		/// </summary>
		public System.Nullable<System.DateTime> SyncTime
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
				
			}
			set
			{
				SetValue(SyncTimePropertyMetadata, value);
			}
		}
		#endregion
		
		#region IsDeleted
		/// <summary>
		/// Gets or sets the value of the IsDeleted property.
		/// </summary>
		public System.Boolean IsDeleted
		{
			get
			{
				return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
				
			}
			set
			{
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}
		#endregion
		
		#region Timestamp
		/// <summary>
		/// Gets or sets the value of the Timestamp property.
		/// </summary>
		[MaxLength(8)]
		public System.Byte[] Timestamp
		{
			get
			{
				return (System.Byte[])GetValue(TimestampPropertyMetadata);
				
			}
			set
			{
				SetValue(TimestampPropertyMetadata, value);
			}
		}
		#endregion

        #region Order
        /// <summary>
        /// Gets or sets the value of the Order navigation property.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public Order Order
        {
            get
            {
                return (Order)GetValue(OrderPropertyMetadata);
                
            }
            set
            {
                SetValue(OrderPropertyMetadata, value);
            }
        }
        #endregion
        #region Tag
        /// <summary>
        /// Gets or sets the value of the Tag navigation property.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
        public Tag Tag
        {
            get
            {
                return (Tag)GetValue(TagPropertyMetadata);
                
            }
            set
            {
                SetValue(TagPropertyMetadata, value);
            }
        }
        #endregion
		#endregion
		
	}
}
