/*
 * Defines the Commission entity, whose values are not held in backing fields but read and written
 * through EntityBase.GetValue and SetValue, keyed by static EntityProperty descriptors. The static
 * constructor registers every descriptor with EntityMetadata and then calls
 * EntityRelations.Initialize. After that, Initialize gives each new instance its two RelatedList
 * collections, bound to their descriptors. PropertiesModel adds a typed, lazily parsed view over
 * the JSON text stored in Properties.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.EntityModel.Resources;
using System;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// <para>The <see cref="Commission"/> domain model class.</para>
	/// </summary>
	public class Commission : EntityBase
	{
		/// <summary>
		/// These descriptors are the keys for GetValue and SetValue. They are assigned once in the
		/// static constructor and shared by every Commission instance.
		/// </summary>
		public static EntityProperty CommissionIdPropertyMetadata;
		public static EntityProperty NamePropertyMetadata;
		public static EntityProperty PropertiesPropertyMetadata;
		public static EntityProperty IsActivePropertyMetadata;
		public static EntityProperty IsDeletedPropertyMetadata;
		public static EntityProperty CreatedByPropertyMetadata;
		public static EntityProperty CreatedDatePropertyMetadata;
		public static EntityProperty ModifiedByPropertyMetadata;
		public static EntityProperty ModifiedDatePropertyMetadata;
		public static EntityProperty SyncTimePropertyMetadata;
		public static EntityProperty CommissionUsersPropertyMetadata;
		public static EntityProperty CommissionItemsPropertyMetadata;

		/// <summary>
		/// Holds the parsed form of Properties. It is null until the first read, and again after
		/// the setter assigns null.
		/// </summary>
		CommissionPropertyModel _propertiesModel;
		/// <summary>
		/// Excluded from data contract serialization, so a serializer that honors data contracts
		/// sees only the Properties string.
		/// </summary>
		[IgnoreDataMember]
		public CommissionPropertyModel PropertiesModel
		{
			get
			{
				// Parsing happens only while the cache is empty. Assigning Properties directly
				// afterwards does not clear the cache, so the getter keeps returning the
				// previously built model.
				if (_propertiesModel == null)
				{
					string json = Properties;
					if (!string.IsNullOrEmpty(json))
					{
						// Any exception thrown while parsing is discarded. The field stays null
						// and the empty-model fallback below takes over.
						try
						{
							_propertiesModel = SimpleJson.DeserializeObject<CommissionPropertyModel>(json);
						}
						catch
						{
						}
					}
					// This is reached with a null field when Properties is null or empty, when
					// parsing threw, or when parsing produced null. The new default model is
					// cached, so later reads return that same object, but it is not written back,
					// so Properties itself stays null.
					if (_propertiesModel == null)
					{
						_propertiesModel = new CommissionPropertyModel();
					}
				}
				return _propertiesModel;
			}
			set
			{
				// Edits made to the object returned by the getter are not persisted on their own.
				// They reach Properties only when a model that compares unequal to the cached one
				// is assigned here.
				if (_propertiesModel != value)
				{
					_propertiesModel = value;
					// Keeps the JSON column in step with the model. For example, assigning null
					// sets Properties to null, and the next get then builds and caches a fresh
					// empty model.
					Properties = _propertiesModel == null ? null : SimpleJson.SerializeObject(_propertiesModel);
				}
			}
		}

		/// <summary>
		/// Runs for each instance, with base.Initialize first. Each navigation collection is then
		/// created with this entity and its descriptor, so CommissionUsers and CommissionItems are
		/// non-null from the start.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			CommissionUsers = new RelatedList<CommissionUser>(this, CommissionUsersPropertyMetadata);
			CommissionItems = new RelatedList<CommissionItem>(this, CommissionItemsPropertyMetadata);
		}

		/// <summary>
		/// Runs before any Commission instance exists, so the descriptors that Initialize and the
		/// accessors read are already assigned. Properties and SyncTime pass true as the second
		/// argument while the other data properties pass false. Only CommissionId passes a third
		/// boolean.
		/// </summary>
		static Commission()
		{
			CommissionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, Guid>("CommissionId", false, true));
			NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, string>("Name", false));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, string>("Properties", true));
			IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, bool>("IsActive", false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, bool>("IsDeleted", false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, string>("CreatedBy", false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, DateTime>("CreatedDate", false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, string>("ModifiedBy", false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, DateTime>("ModifiedDate", false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Commission, DateTime?>("SyncTime", true));
			CommissionUsersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Commission, RelatedList<CommissionUser>>("CommissionUsers", false, "", QueryDirection.Normal));
			CommissionItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Commission, RelatedList<CommissionItem>>("CommissionItems", false, "", QueryDirection.Normal));

			// Called only after all descriptors are registered, so EntityRelations.Initialize runs
			// with this type's metadata already in place.
			_Initialize();
		}

		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}


		// CommissionId

		[PrimaryKey]
		public Guid CommissionId
		{
			get
			{
				// Every accessor in this class uses this pattern: the value lives in EntityBase
				// storage under its descriptor, and the getter casts the stored object back to the
				// property's type.
				return (Guid)GetValue(CommissionIdPropertyMetadata);
			}
			set
			{
				SetValue(CommissionIdPropertyMetadata, value);
			}
		}
		// End CommissionId

		// Name

		[MaxLength(255)]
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
		// End Name

		// Properties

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
		// End Properties

		// IsActive

		public bool IsActive
		{
			get
			{
				return (bool)GetValue(IsActivePropertyMetadata);
			}
			set
			{
				SetValue(IsActivePropertyMetadata, value);
			}
		}
		// End IsActive

		// IsDeleted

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
		// End IsDeleted

		// CreatedBy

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
		// End CreatedBy

		// CreatedDate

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
		// End CreatedDate

		// ModifiedBy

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
		// End ModifiedBy

		// ModifiedDate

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
		// End ModifiedDate

		// SyncTime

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
		// End SyncTime

		[NavigationProperty(NavigationPropertyType.Normal)]
		public RelatedList<CommissionUser> CommissionUsers
		{
			get
			{
				return (RelatedList<CommissionUser>)GetValue(CommissionUsersPropertyMetadata);
			}
			set
			{
				SetValue(CommissionUsersPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Like CommissionUsers, this list is created in Initialize. Using the setter replaces the
		/// list stored under CommissionItemsPropertyMetadata.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Normal)]
		public RelatedList<CommissionItem> CommissionItems
		{
			get
			{
				return (RelatedList<CommissionItem>)GetValue(CommissionItemsPropertyMetadata);
			}
			set
			{
				SetValue(CommissionItemsPropertyMetadata, value);
			}
		}

	}
}
