/*
 * Maps a manual sort record, optionally tied to an Outlet, that owns a list of
 * CollectionManualSortItem entries. Values live in EntityBase's store under descriptors registered
 * at type load, and properties read and write them through GetValue and SetValue. The static
 * constructor sets up relations and then registers SyncTime as the synchronization property and
 * IsDeleted as the logical-delete property. The instance Initialize override builds a RelatedList
 * of items bound to the entity.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Querying;
using Intersoft.Fensalix.Security;

namespace cyleTec.DomainModels.Commerce
{
	public class CollectionManualSort : EntityBase
	{
		public static new EntityProperty CollectionManualSortIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, Guid>("CollectionManualSortId", false, true, false, "", "", null, true, false, false));
		public static new EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, Guid?>("OutletId", true, false, false, "Outlet", "", default(Guid?), true, false, false));
		public static new EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, string>("Properties", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, string>("CreatedBy", false, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
		public static new EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, string>("ModifiedBy", false, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
		public static new EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
		public static new EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, DateTime?>("SyncTime", true, false, false, "", "", default(DateTime?), true, false, false));
		public static new EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CollectionManualSort, byte[]>("Timestamp", false, false, false, "", "", default(byte[]), true, false, false));
		/// <summary>
		/// The list descriptor is typed to RelatedList&lt;CollectionManualSortItem&gt; and
		/// registered with QueryDirection.Forward, while the Outlet link below uses BackwardMany.
		/// </summary>
		public static new EntityProperty CollectionManualSortItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<CollectionManualSort, RelatedList<CollectionManualSortItem>>("CollectionManualSortItems", false, "", QueryDirection.Forward));
		public static new EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CollectionManualSort, Outlet>("Outlet", false, "", QueryDirection.BackwardMany));

		/// <summary>
		/// base.Initialize runs first so the base setup is finished before the list is built. The
		/// new RelatedList receives this entity and the items descriptor, which ties it to its
		/// owner, and is then stored through the property setter.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			CollectionManualSortItems = new RelatedList<CollectionManualSortItem>(this, CollectionManualSortItemsPropertyMetadata);
		}

		static CollectionManualSort()
		{
			_Initialize();
		}

		/// <summary>
		/// Relation setup runs before the two registrations. The literals "SyncTime" and
		/// "IsDeleted" must match the property names exactly, so renaming either property means
		/// changing these strings too.
		/// </summary>
		internal new static void _Initialize()
		{
			EntityRelations.Initialize();
			EntityMetadata.RegisterSynchronizationProperty(typeof(CollectionManualSort), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(CollectionManualSort), "IsDeleted");
		}


		[PrimaryKey()]
		public Guid CollectionManualSortId
		{
			get
			{
				return (Guid)GetValue(CollectionManualSortIdPropertyMetadata);
			}
			set
			{
				SetValue(CollectionManualSortIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// OutletId is Guid?, so a sort can exist without an outlet; the attribute pairs it with
		/// the Outlet navigation property under a named constraint.
		/// </summary>
		[ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_CollectionManualSorts_Outlets")]
		public Guid? OutletId
		{
			get
			{
				return (Guid?)GetValue(OutletIdPropertyMetadata);
			}
			set
			{
				SetValue(OutletIdPropertyMetadata, value);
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

		[MaxLength(255)]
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
		/// All three dates in this class carry the Utc serialization attribute, which the City
		/// dates do not, so keep that in mind when moving values between the two types.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime CreatedDate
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

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime ModifiedDate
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
		/// This is the flag named in RegisterLogicalDeleteProperty. The getter unboxes to bool, so
		/// the store must hold a value.
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return (bool)GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		/// <summary>
		/// This is the property named in RegisterSynchronizationProperty. It is nullable, so a
		/// stored null reads back as null.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? SyncTime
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

		[MaxLength(8)]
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
		/// Initialize fills this with a list built against this owner and descriptor. A list
		/// assigned later through the setter replaces that entry under the same descriptor.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<CollectionManualSortItem> CollectionManualSortItems
		{
			get
			{
				return (RelatedList<CollectionManualSortItem>)GetValue(CollectionManualSortItemsPropertyMetadata);
			}
			set
			{
				SetValue(CollectionManualSortItemsPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The Outlet object is stored under its own descriptor, apart from OutletId, and nothing
		/// here copies one into the other.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Outlet Outlet
		{
			get
			{
				return (Outlet)GetValue(OutletPropertyMetadata);
			}
			set
			{
				SetValue(OutletPropertyMetadata, value);
			}
		}
	}
}
