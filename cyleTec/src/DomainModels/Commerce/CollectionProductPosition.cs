using System;
using System.Collections.ObjectModel;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the CollectionProductPosition entity.
	/// </summary>
	public  class CollectionProductPosition : EntityBase
	{
		/// <summary>
		/// Represents the meta data of the CollectionId property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty CollectionIdPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the ProductId property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty ProductIdPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Position property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty PositionPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CreatedBy property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CreatedDate property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata;
		/// <summary>
		/// Represents the meta data of the ModifiedBy property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty ModifiedByPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the ModifiedDate property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty ModifiedDatePropertyMetadata;
		/// <summary>
		/// Represents the meta data of the SyncTime property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata;
		/// <summary>
		/// Represents the meta data of the IsDeleted property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Timestamp property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Collection property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty CollectionPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Product property of the CollectionProductPosition type.
		/// </summary>
		public static EntityProperty ProductPropertyMetadata;

       /// <summary>
       /// Each static field above is assigned here once, before any instance exists, so the
       /// property accessors below can rely on them being set. Every getter and setter passes its
       /// field to GetValue or SetValue, so renaming a property means changing both the string name
       /// registered here and the matching accessor.
       /// </summary>
       static CollectionProductPosition()
        {
			// CollectionId and ProductId are both registered with the second flag set and both
			// carry [PrimaryKey], so the key is the pair. A product can therefore hold only one
			// position per collection, and a second row for the same pair is a duplicate key, not
			// a second position.
			CollectionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, Guid>("CollectionId", false, true, false, "Collection", "", null, true, false, false));
			// The "Product" argument is the same navigation name used by the
			// ProductPropertyMetadata registration below and by the ForeignKey attribute on
			// ProductId, so the three must be renamed together.
			ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, Guid>("ProductId", false, true, false, "Product", "", null, true, false, false));
			PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, int>("Position", false, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			// SyncTime is the only property here registered with the first flag set, matching its
			// nullable DateTime? type. A null value is therefore allowed, which a new local row
			// can carry before its first sync.
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
			// Timestamp holds a byte array capped at eight bytes by MaxLength(8). It is registered
			// like any other data property and no code in this class writes it.
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionProductPosition, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			CollectionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CollectionProductPosition, Collection>("Collection", false, "", QueryDirection.Forward));
			ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CollectionProductPosition, Product>("Product", false, "", QueryDirection.Forward));
			// _Initialize must run after every Register call above, because it registers the sync
			// and logical-delete behaviour by the property names "SyncTime" and "IsDeleted", and
			// those names must already exist in the metadata.
			_Initialize();
        }

		/// <summary>
		/// This is internal so that other code in the assembly can call it as well as the static
		/// constructor. Each call repeats EntityRelations.Initialize and the two registrations.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
			// This marks SyncTime as the property the sync process uses for this type. If the
			// property is renamed without changing this string, the registration no longer matches
			// a registered property.
			EntityMetadata.RegisterSynchronizationProperty(typeof(CollectionProductPosition), "SyncTime");
			// This marks IsDeleted as the soft-delete flag, so deleting a row sets this flag and
			// keeps the record. Queries that should hide deleted positions depend on this
			// registration.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(CollectionProductPosition), "IsDeleted");
		}

		/// <summary>
		/// Gets or sets the CollectionId value.
		/// </summary>
		[PrimaryKey]
		[ForeignKey(typeof(Collection), "CollectionId", "Collection", Name="FK_CollectionProductPositions_Collections")]
		public  Guid CollectionId
		{ 
			get 
			{ 
				return (Guid)GetValue(CollectionIdPropertyMetadata); 
			}
			set 
			{ 
				SetValue(CollectionIdPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the ProductId value.
		/// </summary>
		[PrimaryKey]
		[ForeignKey(typeof(Product), "ProductId", "Product", Name="FK_CollectionProductPositions_Products")]
		public  Guid ProductId
		{ 
			get 
			{ 
				return (Guid)GetValue(ProductIdPropertyMetadata); 
			}
			set 
			{ 
				SetValue(ProductIdPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the Position value.
		/// </summary>
		public  int Position
		{ 
			get 
			{ 
				return (int)GetValue(PositionPropertyMetadata); 
			}
			set 
			{ 
				SetValue(PositionPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CreatedBy value.
		/// </summary>
		[MaxLength(255)]
		public  String CreatedBy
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
		/// Gets or sets the CreatedDate value.
		/// </summary>
		[DateTimeSerialization( DateTimeKind.Utc )]
		public  DateTime CreatedDate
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
		/// <summary>
		/// Gets or sets the ModifiedBy value.
		/// </summary>
		[MaxLength(255)]
		public  String ModifiedBy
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
		/// <summary>
		/// Gets or sets the ModifiedDate value.
		/// </summary>
		[DateTimeSerialization( DateTimeKind.Utc )]
		public  DateTime ModifiedDate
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
		/// <summary>
		/// Gets or sets the SyncTime value.
		/// </summary>
		[DateTimeSerialization( DateTimeKind.Utc )]
		public  DateTime? SyncTime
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
		/// <summary>
		/// Gets or sets the IsDeleted value.
		/// </summary>
		public  Boolean IsDeleted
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
		/// Gets or sets the Timestamp value.
		/// </summary>
		[MaxLength(8)]
		public  Byte[] Timestamp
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
		/// <summary>
		/// Gets or sets the associated Collection value.
		/// </summary>
		[NavigationProperty( NavigationPropertyType.Scalar )]
		public  Collection Collection {
			get 
			{
				return (Collection) GetValue(CollectionPropertyMetadata);
			}
			set 
			{
				SetValue(CollectionPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Gets or sets the associated Product value.
		/// </summary>
		[NavigationProperty( NavigationPropertyType.Scalar )]
		public  Product Product {
			get 
			{
				return (Product) GetValue(ProductPropertyMetadata);
			}
			set 
			{
				SetValue(ProductPropertyMetadata, value);
			}
		}
	}
}
