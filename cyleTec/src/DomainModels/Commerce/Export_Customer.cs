/*
 * Defines a customer record for export on top of the Fensalix entity model, with the
 * missing-XML-comment warning turned off until the file ends. Each property is described once by a
 * static metadata object registered with EntityMetadata. Its getter and setter then read and write
 * the value through the base class's GetValue and SetValue, keyed by that metadata. All static
 * fields are initialized first, then the static constructor runs EntityRelations.Initialize, and
 * each new instance gets its own address and tag lists in Initialize.
 */
#pragma warning disable 1591
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.EntityModel.Metadata;


	
	/// <summary>
	/// Entity class "Export_Customer"
	///</summary>
    public class Export_Customer : EntityBase
    {
        /// <summary>
        /// The body is empty because instance setup happens in the Initialize override. Fields must
        /// therefore be prepared there rather than here.
        /// </summary>
        public Export_Customer() {
        }

	    /// <summary>
		/// This method is called during the construction of the instance inside the constructor.
        /// You can write your own initialization process here.
		/// </summary>
    	protected override void Initialize()
    	{
    		// The base setup runs first so the entity's storage exists before the related lists
    		// below are stored into it with SetValue.
    		base.Initialize();
    		// Each instance gets its own list bound to itself and to the static navigation
    		// metadata. A fresh entity therefore returns an empty list rather than null from
    		// CustomerAddresses. The metadata field is already set here, because static
    		// initializers finish before any instance is built.
    		CustomerAddresses = new RelatedList<CustomerAddress>(this, CustomerAddressesPropertyMetadata);
    		// The same pattern as the address list, giving every new entity its own empty tag
    		// list.
    		CustomerTags = new RelatedList<CustomerTag>(this, CustomerTagsPropertyMetadata);
    	}

		#region Metadata

		/// <summary>
		/// These registrations run in textual order when the type is first used, before the static
		/// constructor body. Among the data properties, only CustomerId passes true as the third
		/// flag, and it is also the only property marked [PrimaryKey].
		/// </summary>
		public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.Guid>("CustomerId", false, true, false, "", "", null, true, false, false));
		/// <summary>
		/// Id is a separate string field, not the key. Unlike CustomerId and CustomerGroup, it
		/// passes true as the second flag.
		/// </summary>
		public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Id", true, false, false, "", "", null, true, false, false));
		/// <summary>
		/// CustomerGroup is the only string property registered with false as the second flag, like
		/// the non-nullable Guid, DateTime and Boolean properties.
		/// </summary>
		public static EntityProperty CustomerGroupPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("CustomerGroup", false, false, false, "", "", null, true, false, false));
		public static EntityProperty FirstNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("FirstName", true, false, false, "", "", null, true, false, false));
		public static EntityProperty LastNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("LastName", true, false, false, "", "", null, true, false, false));
		public static EntityProperty EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Email", true, false, false, "", "", null, true, false, false));
		public static EntityProperty SexPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Sex", true, false, false, "", "", null, true, false, false));
		public static EntityProperty DateOfBirthPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.Nullable<System.DateTime>>("DateOfBirth", true, false, false, "", "", null, true, false, false));
		public static EntityProperty PhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Phone", true, false, false, "", "", null, true, false, false));
		public static EntityProperty Address1PropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Address1", true, false, false, "", "", null, true, false, false));
		public static EntityProperty Address2PropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Address2", true, false, false, "", "", null, true, false, false));
		public static EntityProperty ZipPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Zip", true, false, false, "", "", null, true, false, false));
		public static EntityProperty CityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("City", true, false, false, "", "", null, true, false, false));
		public static EntityProperty StatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("State", true, false, false, "", "", null, true, false, false));
		public static EntityProperty CountryCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("CountryCode", true, false, false, "", "", null, true, false, false));
		public static EntityProperty CardPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("Card", true, false, false, "", "", null, true, false, false));
		public static EntityProperty CardBalancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.Nullable<System.Decimal>>("CardBalance", true, false, false, "", "", null, true, false, false));
		public static EntityProperty BaseLocationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("BaseLocation", true, false, false, "", "", null, true, false, false));
		public static EntityProperty CostCenterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("CostCenter", true, false, false, "", "", null, true, false, false));
		public static EntityProperty BaseLocationAllowancePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("BaseLocationAllowance", true, false, false, "", "", null, true, false, false));
		public static EntityProperty SpentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.Nullable<System.Decimal>>("Spent", true, false, false, "", "", null, true, false, false));
		public static EntityProperty OrdersCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.Nullable<System.Int32>>("OrdersCount", true, false, false, "", "", null, true, false, false));
		/// <summary>
		/// CreatedDate, AcceptsMarketing and IsDeleted use non-nullable value types, unlike the
		/// Nullable&lt;&gt; DateOfBirth, CardBalance, Spent and OrdersCount. They are registered
		/// with false as the second flag.
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
		public static EntityProperty AcceptsMarketingPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.Boolean>("AcceptsMarketing", false, false, false, "", "", null, true, false, false));
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
		public static EntityProperty MetaFieldsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Export_Customer, System.String>("MetaFields", true, false, false, "", "", null, true, false, false));
		/// <summary>
		/// Navigation lists use a different property kind from the data fields, with an ordering
		/// direction of Ascending. Initialize hands this metadata to the RelatedList it creates, so
		/// it must be registered before any instance exists.
		/// </summary>
		public static EntityProperty CustomerAddressesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Export_Customer, RelatedList<CustomerAddress>>("CustomerAddresses", false, "", QueryDirection.Ascending));
		public static EntityProperty CustomerTagsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Export_Customer, RelatedList<CustomerTag>>("CustomerTags", false, "", QueryDirection.Ascending));
		
		/// <summary>
		/// Runs once per type, after all the static metadata fields above have been assigned, so
		/// relation setup can see every registered property.
		/// </summary>
		static Export_Customer()
		{
			_Initialize();
		}

		/// <summary>
		/// Marked internal so code elsewhere in the assembly can trigger relation setup without
		/// creating an entity. The static constructor calls it too, so it may run more than once.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize ();
		}

		
        #endregion

        #region Properties
        
        /// <summary>
        /// Marks the Guid field as the entity's key. It matches the only metadata registration with
        /// the third flag set.
        /// </summary>
        [PrimaryKey]
		public System.Guid CustomerId
		{
			get
			{
				// Unboxing to a non-nullable Guid requires GetValue to return a boxed Guid. A null
				// result would throw here, whereas the Nullable<> getters below would simply
				// return null.
				return (System.Guid)GetValue(CustomerIdPropertyMetadata);
			}	
			set
			{
				// Every setter stores through SetValue with its own metadata rather than a backing
				// field, so the base class holds all property values.
				SetValue(CustomerIdPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// Declares a 100-character limit on the external Id string.
		/// </summary>
		[MaxLength(100)]
		public System.String Id
		{
			get
			{
				return (System.String)GetValue(IdPropertyMetadata);
			}	
			set
			{
				SetValue(IdPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// Declares a one-character limit, so CustomerGroup holds a single code character, for
		/// example "A", rather than a group name.
		/// </summary>
		[MaxLength(1)]
		public System.String CustomerGroup
		{
			get
			{
				return (System.String)GetValue(CustomerGroupPropertyMetadata);
			}	
			set
			{
				SetValue(CustomerGroupPropertyMetadata, value);				
			}
		}

		[MaxLength(255)]
		public System.String FirstName
		{
			get
			{
				return (System.String)GetValue(FirstNamePropertyMetadata);
			}	
			set
			{
				SetValue(FirstNamePropertyMetadata, value);				
			}
		}

		[MaxLength(255)]
		public System.String LastName
		{
			get
			{
				return (System.String)GetValue(LastNamePropertyMetadata);
			}	
			set
			{
				SetValue(LastNamePropertyMetadata, value);				
			}
		}

		[MaxLength(255)]
		public System.String Email
		{
			get
			{
				return (System.String)GetValue(EmailPropertyMetadata);
			}	
			set
			{
				SetValue(EmailPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// Also limited to one character, so it holds a code such as "F" rather than a full word.
		/// </summary>
		[MaxLength(1)]
		public System.String Sex
		{
			get
			{
				return (System.String)GetValue(SexPropertyMetadata);
			}	
			set
			{
				SetValue(SexPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// The value is nullable, so an unknown birth date is stored as null rather than
		/// DateTime.MinValue.
		/// </summary>
		public System.Nullable<System.DateTime> DateOfBirth
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue(DateOfBirthPropertyMetadata);
			}	
			set
			{
				SetValue(DateOfBirthPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// Limited to 20 characters; longer phone strings exceed the declared limit.
		/// </summary>
		[MaxLength(20)]
		public System.String Phone
		{
			get
			{
				return (System.String)GetValue(PhonePropertyMetadata);
			}	
			set
			{
				SetValue(PhonePropertyMetadata, value);				
			}
		}

		[MaxLength(255)]
		public System.String Address1
		{
			get
			{
				return (System.String)GetValue(Address1PropertyMetadata);
			}	
			set
			{
				SetValue(Address1PropertyMetadata, value);				
			}
		}

		[MaxLength(255)]
		public System.String Address2
		{
			get
			{
				return (System.String)GetValue(Address2PropertyMetadata);
			}	
			set
			{
				SetValue(Address2PropertyMetadata, value);				
			}
		}

		[MaxLength(50)]
		public System.String Zip
		{
			get
			{
				return (System.String)GetValue(ZipPropertyMetadata);
			}	
			set
			{
				SetValue(ZipPropertyMetadata, value);				
			}
		}

		[MaxLength(200)]
		public System.String City
		{
			get
			{
				return (System.String)GetValue(CityPropertyMetadata);
			}	
			set
			{
				SetValue(CityPropertyMetadata, value);				
			}
		}

		[MaxLength(128)]
		public System.String State
		{
			get
			{
				return (System.String)GetValue(StatePropertyMetadata);
			}	
			set
			{
				SetValue(StatePropertyMetadata, value);				
			}
		}

		/// <summary>
		/// Limited to two characters, which fits a two-letter country code such as "DE".
		/// </summary>
		[MaxLength(2)]
		public System.String CountryCode
		{
			get
			{
				return (System.String)GetValue(CountryCodePropertyMetadata);
			}	
			set
			{
				SetValue(CountryCodePropertyMetadata, value);				
			}
		}

		[MaxLength(255)]
		public System.String Card
		{
			get
			{
				return (System.String)GetValue(CardPropertyMetadata);
			}	
			set
			{
				SetValue(CardPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// The balance is nullable decimal, so a customer without a card can carry null instead of
		/// 0.
		/// </summary>
		public System.Nullable<System.Decimal> CardBalance
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(CardBalancePropertyMetadata);
			}	
			set
			{
				SetValue(CardBalancePropertyMetadata, value);				
			}
		}

		/// <summary>
		/// BaseLocation, CostCenter and BaseLocationAllowance each allow up to 4000 characters, far
		/// more than the other text fields.
		/// </summary>
		[MaxLength(4000)]
		public System.String BaseLocation
		{
			get
			{
				return (System.String)GetValue(BaseLocationPropertyMetadata);
			}	
			set
			{
				SetValue(BaseLocationPropertyMetadata, value);				
			}
		}

		[MaxLength(4000)]
		public System.String CostCenter
		{
			get
			{
				return (System.String)GetValue(CostCenterPropertyMetadata);
			}	
			set
			{
				SetValue(CostCenterPropertyMetadata, value);				
			}
		}

		[MaxLength(4000)]
		public System.String BaseLocationAllowance
		{
			get
			{
				return (System.String)GetValue(BaseLocationAllowancePropertyMetadata);
			}	
			set
			{
				SetValue(BaseLocationAllowancePropertyMetadata, value);				
			}
		}

		/// <summary>
		/// Spent and OrdersCount are nullable, so "no data" (null) stays distinct from a real zero.
		/// </summary>
		public System.Nullable<System.Decimal> Spent
		{
			get
			{
				return (System.Nullable<System.Decimal>)GetValue(SpentPropertyMetadata);
			}	
			set
			{
				SetValue(SpentPropertyMetadata, value);				
			}
		}

		public System.Nullable<System.Int32> OrdersCount
		{
			get
			{
				return (System.Nullable<System.Int32>)GetValue(OrdersCountPropertyMetadata);
			}	
			set
			{
				SetValue(OrdersCountPropertyMetadata, value);				
			}
		}

		public System.DateTime CreatedDate
		{
			get
			{
				// Unlike DateOfBirth, this cast is to non-nullable DateTime, so a stored null
				// would throw when read.
				return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
			}	
			set
			{
				SetValue(CreatedDatePropertyMetadata, value);				
			}
		}

		public System.Boolean AcceptsMarketing
		{
			get
			{
				return (System.Boolean)GetValue(AcceptsMarketingPropertyMetadata);
			}	
			set
			{
				SetValue(AcceptsMarketingPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// The soft-delete flag lives alongside the data. Setting it changes only this stored value
		/// and does not remove the entity.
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

		/// <summary>
		/// MetaFields has no MaxLength attribute, so no length limit is declared for it, unlike
		/// every other string property here.
		/// </summary>
		public System.String MetaFields
		{
			get
			{
				return (System.String)GetValue(MetaFieldsPropertyMetadata);
			}	
			set
			{
				SetValue(MetaFieldsPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// Contains marks the addresses as part of this customer. The getter returns the list
		/// created in Initialize unless a setter call has replaced it.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Contains)]
		public RelatedList<CustomerAddress> CustomerAddresses
		{
			get
			{
				return (RelatedList<CustomerAddress>)GetValue(CustomerAddressesPropertyMetadata);
			}	
			set
			{
				// Assigning replaces the whole list object. A list built elsewhere is not bound to
				// this entity the way the one from Initialize is.
				SetValue(CustomerAddressesPropertyMetadata, value);				
			}
		}

		/// <summary>
		/// The same containment rule as the address list, here for the customer's tags.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Contains)]
		public RelatedList<CustomerTag> CustomerTags
		{
			get
			{
				return (RelatedList<CustomerTag>)GetValue(CustomerTagsPropertyMetadata);
			}	
			set
			{
				SetValue(CustomerTagsPropertyMetadata, value);				
			}
		}

        #endregion

    }
}
#pragma warning restore 1591
