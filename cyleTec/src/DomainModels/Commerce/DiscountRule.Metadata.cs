/*
 * Defines the DiscountRule entity in the same descriptor-based style as Commission: every value
 * goes through GetValue and SetValue, keyed by static EntityProperty descriptors that the static
 * constructor registers once. Two JSON text columns, ConditionProperties and Properties, sit
 * beside the name, type, audit and SyncTime fields. ConditionPropertyModel exposes the first of
 * these as a lazily parsed RuleConditionPropertyModel. Initialize gives each instance RelatedList
 * collections for CustomerDiscounts and Discounts. The entity also carries a byte-array Timestamp.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.EntityModel.Resources;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// <para>The <see cref="DiscountRule"/> domain model class.</para>
	/// </summary>
	public class DiscountRule : EntityBase
	{
		/// <summary>
		/// These descriptors are the storage keys for every accessor below. They are assigned once
		/// in the static constructor and shared by all DiscountRule instances.
		/// </summary>
		public static EntityProperty DiscountRuleIdPropertyMetadata;
		public static EntityProperty NamePropertyMetadata;
		public static EntityProperty TypePropertyMetadata;
		/// <summary>
		/// ConditionProperties gets a typed view through ConditionPropertyModel. Properties has no
		/// such view in this class and is handled only as raw text.
		/// </summary>
		public static EntityProperty ConditionPropertiesPropertyMetadata;
		public static EntityProperty PropertiesPropertyMetadata;
		public static EntityProperty IsActivePropertyMetadata;
		public static EntityProperty IsDeletedPropertyMetadata;
		public static EntityProperty CreatedByPropertyMetadata;
		public static EntityProperty CreatedDatePropertyMetadata;
		public static EntityProperty ModifiedByPropertyMetadata;
		public static EntityProperty ModifiedDatePropertyMetadata;
		public static EntityProperty SyncTimePropertyMetadata;
		public static EntityProperty TimestampPropertyMetadata;
		public static EntityProperty CustomerDiscountsPropertyMetadata;
		public static EntityProperty DiscountsPropertyMetadata;

		/// <summary>
		/// Holds the parsed form of ConditionProperties. It is null until the first read, and again
		/// after the setter assigns null.
		/// </summary>
		RuleConditionPropertyModel _conditionPropertyModel;
		/// <summary>
		/// Excluded from data contract serialization, so a serializer that honors data contracts
		/// sees only the ConditionProperties string.
		/// </summary>
		[IgnoreDataMember]
		public RuleConditionPropertyModel ConditionPropertyModel
		{
			get
			{
				// Parsing happens only while the cache is empty. Later direct assignments to
				// ConditionProperties do not clear the cache, so the earlier model keeps being
				// returned.
				if (_conditionPropertyModel == null)
				{
					// ConditionProperties is read through GetValue twice, once for this check and
					// once for parsing.
					if (!string.IsNullOrEmpty(ConditionProperties))
					{
						// An exception thrown while parsing is caught and ignored. The field stays
						// null, so the fallback below supplies an empty model instead of letting
						// the failure reach the caller.
						try
						{
							_conditionPropertyModel = SimpleJson.DeserializeObject<RuleConditionPropertyModel>(ConditionProperties);
						}
						catch (Exception)
						{
						}
					}
					// This is reached with a null field when ConditionProperties is null or empty,
					// when parsing failed, or when parsing produced null. The new default
					// RuleConditionPropertyModel is cached but not serialized back, so
					// ConditionProperties keeps its old text until the setter runs.
					if (_conditionPropertyModel == null)
					{
						_conditionPropertyModel = new RuleConditionPropertyModel();
					}
				}
				return _conditionPropertyModel;
			}
			set
			{
				// Changes made to the returned model are not stored on their own. They reach
				// ConditionProperties only when a model that compares unequal to the cached one is
				// assigned.
				if (_conditionPropertyModel != value)
				{
					_conditionPropertyModel = value;
					// Keeps the JSON column in step with the model. For example, assigning null
					// sets ConditionProperties to null, and the next get then builds and caches a
					// fresh empty model.
					ConditionProperties = _conditionPropertyModel == null ? null : SimpleJson.SerializeObject(_conditionPropertyModel);
				}
			}
		}

		/// <summary>
		/// Runs for each instance after base.Initialize. It creates both navigation lists bound to
		/// this entity and their descriptors, so CustomerDiscounts and Discounts are non-null from
		/// the start.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			CustomerDiscounts = new RelatedList<CustomerDiscount>(this, CustomerDiscountsPropertyMetadata);
			Discounts = new RelatedList<Discount>(this, DiscountsPropertyMetadata);
		}

		/// <summary>
		/// Runs before any DiscountRule instance exists, so Initialize and the accessors always
		/// find their descriptors assigned. Here Name, Type, ConditionProperties, Properties and
		/// SyncTime pass true as the second argument, so Name is registered differently from
		/// Commission's Name, which passes false.
		/// </summary>
		static DiscountRule()
		{
			DiscountRuleIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, Guid>("DiscountRuleId", false, true));
			NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, string>("Name", true));
			TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, string>("Type", true));
			ConditionPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, string>("ConditionProperties", true));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, string>("Properties", true));
			IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, bool>("IsActive", false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, bool>("IsDeleted", false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, string>("CreatedBy", false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, DateTime>("CreatedDate", false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, string>("ModifiedBy", false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, DateTime>("ModifiedDate", false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, DateTime?>("SyncTime", true));
			// Timestamp is registered as a byte array, and its accessor below carries
			// MaxLength(8). Nothing in this class assigns a value to it.
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<DiscountRule, byte[]>("Timestamp", false));
			CustomerDiscountsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<DiscountRule, RelatedList<CustomerDiscount>>("CustomerDiscounts", false, "", QueryDirection.Normal));
			DiscountsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<DiscountRule, RelatedList<Discount>>("Discounts", false, "", QueryDirection.Normal));

			// Called only after every descriptor is registered, so EntityRelations.Initialize runs
			// with this type's metadata already in place.
			_Initialize();
		}

		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}


		// DiscountRuleId

		[PrimaryKey]
		public Guid DiscountRuleId
		{
			get
			{
				// Every accessor in this class uses this pattern: the value is stored in
				// EntityBase under its descriptor, and the getter casts it back to the declared
				// type.
				return (Guid)GetValue(DiscountRuleIdPropertyMetadata);
			}
			set
			{
				SetValue(DiscountRuleIdPropertyMetadata, value);
			}
		}
		// End DiscountRuleId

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

		// Type

		[MaxLength(255)]
		public string Type
		{
			get
			{
				return (string)GetValue(TypePropertyMetadata);
			}
			set
			{
				SetValue(TypePropertyMetadata, value);
			}
		}
		// End Type

		// ConditionProperties

		public string ConditionProperties
		{
			get
			{
				return (string)GetValue(ConditionPropertiesPropertyMetadata);
			}
			set
			{
				SetValue(ConditionPropertiesPropertyMetadata, value);
			}
		}
		// End ConditionProperties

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

		// Timestamp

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
		// End Timestamp

		[NavigationProperty(NavigationPropertyType.Normal)]
		public RelatedList<CustomerDiscount> CustomerDiscounts
		{
			get
			{
				return (RelatedList<CustomerDiscount>)GetValue(CustomerDiscountsPropertyMetadata);
			}
			set
			{
				SetValue(CustomerDiscountsPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Like CustomerDiscounts, this list is first created in Initialize. Using the setter
		/// replaces the list stored under DiscountsPropertyMetadata.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Normal)]
		public RelatedList<Discount> Discounts
		{
			get
			{
				return (RelatedList<Discount>)GetValue(DiscountsPropertyMetadata);
			}
			set
			{
				SetValue(DiscountsPropertyMetadata, value);
			}
		}

	}
}
