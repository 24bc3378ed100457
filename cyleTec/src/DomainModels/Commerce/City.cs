/*
 * Defines a city record whose values live in the store inherited from EntityBase rather than in
 * backing fields. Each static field registers one descriptor with EntityMetadata when the type
 * loads, and each property reads or writes its value by passing that descriptor to GetValue or
 * SetValue. A city holds nullable links to a State and a Country, both as raw ids and as
 * navigation objects, plus zip text, audit fields, a sync time, a deleted flag and a timestamp.
 * The static constructor calls EntityRelations.Initialize once every descriptor has been
 * registered.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Querying;
using Intersoft.Fensalix.Security;

namespace cyleTec.DomainModels.Commerce
{
	public class City : EntityBase
	{
		/// <summary>
		/// Static field initializers run in textual order before the static constructor body, so
		/// all descriptors below exist before _Initialize runs. The name string passed first must
		/// stay equal to the property that uses the descriptor, since GetValue and SetValue work
		/// through this object.
		/// </summary>
		public static new EntityProperty CityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, long>("CityId", false, true, false, "", "", null, true, false, false));
		/// <summary>
		/// The string "State" here is the same name the ForeignKey attribute on StateId and the
		/// State navigation property use, so renaming one means renaming all three; CountryId below
		/// pairs with "Country" in the same way.
		/// </summary>
		public static new EntityProperty StateIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, int?>("StateId", true, false, false, "State", "", default(int?), true, false, false));
		public static new EntityProperty CountryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, int?>("CountryId", true, false, false, "Country", "", default(int?), true, false, false));
		public static new EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, string>("Name", false, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty ZipStartPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, string>("ZipStart", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty ZipEndPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, string>("ZipEnd", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty ZipAdditionalPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, string>("ZipAdditional", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, string>("Properties", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, string>("CreatedBy", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
		public static new EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, string>("ModifiedBy", true, false, false, "", "", default(string), true, false, false));
		public static new EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
		public static new EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, DateTime?>("SyncTime", true, false, false, "", "", default(DateTime?), true, false, false));
		public static new EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
		public static new EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<City, byte[]>("Timestamp", false, false, false, "", "", default(byte[]), true, false, false));
		/// <summary>
		/// These two descriptors carry the linked objects and are separate from the CountryId and
		/// StateId key descriptors above, so a key and its object are stored under different
		/// entries.
		/// </summary>
		public static new EntityProperty CountryPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<City, Country>("Country", false, "", QueryDirection.BackwardMany));
		public static new EntityProperty StatePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<City, State>("State", false, "", QueryDirection.BackwardMany));

		/// <summary>
		/// The runtime runs this once, before the first instance is created or any static member is
		/// used, and that is what triggers relation setup for City.
		/// </summary>
		static City()
		{
			_Initialize();
		}

		/// <summary>
		/// The new modifier hides any base _Initialize with the same signature, so a call through
		/// City reaches this version, which delegates to EntityRelations.Initialize.
		/// </summary>
		internal new static void _Initialize()
		{
			EntityRelations.Initialize();
		}


		/// <summary>
		/// The getter unboxes to long, so the store must hold a long for this key; a null entry
		/// would throw instead of yielding 0.
		/// </summary>
		[PrimaryKey()]
		public long CityId
		{
			get
			{
				return (long)GetValue(CityIdPropertyMetadata);
			}
			set
			{
				SetValue(CityIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Marks StateId as the key side of the link to State and pairs it with the State
		/// navigation property below. Because the type is int?, null means no state is linked.
		/// </summary>
		[ForeignKey(typeof(State), "StateId", "State", Name = "FK_Cities_States")]
		public int? StateId
		{
			get
			{
				return (int?)GetValue(StateIdPropertyMetadata);
			}
			set
			{
				SetValue(StateIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Same pattern as StateId, pairing this nullable key with the Country navigation property
		/// under its own named constraint.
		/// </summary>
		[ForeignKey(typeof(Country), "CountryId", "Country", Name = "FK_Cities_Countries")]
		public int? CountryId
		{
			get
			{
				return (int?)GetValue(CountryIdPropertyMetadata);
			}
			set
			{
				SetValue(CountryIdPropertyMetadata, value);
			}
		}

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

		/// <summary>
		/// ZipStart and ZipEnd each carry a MaxLength of 50, while ZipAdditional and Properties
		/// below declare no limit.
		/// </summary>
		[MaxLength(50)]
		public string ZipStart
		{
			get
			{
				return (string)GetValue(ZipStartPropertyMetadata);
			}
			set
			{
				SetValue(ZipStartPropertyMetadata, value);
			}
		}

		[MaxLength(50)]
		public string ZipEnd
		{
			get
			{
				return (string)GetValue(ZipEndPropertyMetadata);
			}
			set
			{
				SetValue(ZipEndPropertyMetadata, value);
			}
		}

		public string ZipAdditional
		{
			get
			{
				return (string)GetValue(ZipAdditionalPropertyMetadata);
			}
			set
			{
				SetValue(ZipAdditionalPropertyMetadata, value);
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
		/// CreatedDate and ModifiedDate are non-nullable, so the store must already hold a DateTime
		/// before these getters are read, or the unboxing cast fails.
		/// </summary>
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
		/// Unlike the two audit dates, SyncTime is DateTime?, so a stored null reads back as null
		/// instead of failing the cast.
		/// </summary>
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

		/// <summary>
		/// The unboxing cast to bool needs a stored value; a null entry throws rather than reading
		/// as false.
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
		/// The getter only casts the stored object to byte[] and does no length check of its own.
		/// </summary>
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
		/// Nothing in this class copies the Country's key into CountryId, so the object and the id
		/// are held under separate descriptors.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Country Country
		{
			get
			{
				return (Country)GetValue(CountryPropertyMetadata);
			}
			set
			{
				SetValue(CountryPropertyMetadata, value);
			}
		}

		/// <summary>
		/// As with Country, setting State stores only the object; StateId is a separate entry.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public State State
		{
			get
			{
				return (State)GetValue(StatePropertyMetadata);
			}
			set
			{
				SetValue(StatePropertyMetadata, value);
			}
		}
	}
}
