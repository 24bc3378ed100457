/*
 * Maps a row of the Discounts table in cyleTecDB to an entity. Every column and navigation
 * property reads and writes through GetValue/SetValue, keyed by static EntityProperty descriptors.
 * The static constructor registers those descriptors with EntityMetadata, then marks SyncTime as
 * the synchronization column and IsDeleted as the logical-delete column. Two JSON text columns,
 * ConditionProperties and Properties, are also exposed as typed models. Each model is parsed
 * lazily, cached, replaced by an empty instance when the text is missing or unparseable, and
 * written back to its column as JSON when a new model is assigned. Initialize gives each instance
 * empty related lists for its order, order-detail and customer-discount links.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
	[Schema.Name("cyleTecDB")]
	[Schema.Table("Discounts")]
	public partial class Discount : EntityBase
	{
		/// <summary>
		/// Cached parse of ConditionProperties, where null means not parsed yet. The
		/// ConditionPropertyModel getter fills it; it is cleared by assigning null through the
		/// setter or by calling ResetPartialProperties.
		/// </summary>
		private ConditionPropertyModel _conditionPropertyModel;
	
		/// <summary>
		/// Cached parse of Properties, filled lazily by the PropertiesModel getter.
		/// ResetPartialProperties does not clear it, so it holds until PropertiesModel is assigned
		/// a different instance.
		/// </summary>
		private DiscountPropertyModel _propertiesModel;

		/// <summary>
        /// Schema.Column: DiscountId
        /// </summary>	
		[PrimaryKey]
		public Guid DiscountId
		{ 
			// Like every column property here, the value lives in the base entity's store under
			// its descriptor rather than in a field, so the descriptor assigned in the static
			// constructor is the key for both reads and writes.
			get { return (Guid)GetValue(DiscountIdPropertyMetadata); }
			set { SetValue(DiscountIdPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: OutletId
        /// </summary>	
		[ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Discounts_Outlets")]
		public Guid? OutletId
		{ 
			// The ForeignKey attribute ties this column to the Outlet navigation property, and the
			// registration below passes the same "Outlet" name as its fifth argument.
			get { return (Guid?)GetValue(OutletIdPropertyMetadata); }
			set { SetValue(OutletIdPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: DiscountRuleId
        /// </summary>	
		[ForeignKey(typeof(DiscountRule), "DiscountRuleId", "DiscountRule", Name = "FK_Discounts_DiscountRules")]
		public Guid? DiscountRuleId
		{ 
			// Paired with the DiscountRule navigation property in the same way OutletId is paired
			// with Outlet, both here and in the registration's fifth argument.
			get { return (Guid?)GetValue(DiscountRuleIdPropertyMetadata); }
			set { SetValue(DiscountRuleIdPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: Name
        /// </summary>	
		[MaxLength(255)]
		public String Name
		{ 
			get { return (String)GetValue(NamePropertyMetadata); }
			set { SetValue(NamePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: Type
        /// </summary>	
		[MaxLength(20)]
		public String Type
		{ 
			get { return (String)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: StartDate
        /// </summary>	
		public DateTime? StartDate
		{ 
			get { return (DateTime?)GetValue(StartDatePropertyMetadata); }
			set { SetValue(StartDatePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: EndDate
        /// </summary>	
		public DateTime? EndDate
		{ 
			get { return (DateTime?)GetValue(EndDatePropertyMetadata); }
			set { SetValue(EndDatePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: Exclusive
        /// </summary>	
		public Boolean Exclusive
		{ 
			get { return (Boolean)GetValue(ExclusivePropertyMetadata); }
			set { SetValue(ExclusivePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: DiscountPercentage
        /// </summary>	
		public Double? DiscountPercentage
		{ 
			// Percentage and fixed amount are separate nullable columns with different numeric
			// types (Double and Decimal); nothing in this class combines or chooses between them.
			get { return (Double?)GetValue(DiscountPercentagePropertyMetadata); }
			set { SetValue(DiscountPercentagePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: DiscountAmount
        /// </summary>	
		public Decimal? DiscountAmount
		{ 
			get { return (Decimal?)GetValue(DiscountAmountPropertyMetadata); }
			set { SetValue(DiscountAmountPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: ConditionType
        /// </summary>	
		[MaxLength(50)]
		public String ConditionType
		{ 
			get { return (String)GetValue(ConditionTypePropertyMetadata); }
			set { SetValue(ConditionTypePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: ConditionProperties
        /// </summary>	
		public String ConditionProperties
		{ 
			// Raw JSON behind ConditionPropertyModel. Writing this directly does not refresh a
			// model that is already cached, so call ResetPartialProperties afterwards to make the
			// next read reparse it.
			get { return (String)GetValue(ConditionPropertiesPropertyMetadata); }
			set { SetValue(ConditionPropertiesPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: UsageLimit
        /// </summary>	
		public Int32? UsageLimit
		{ 
			get { return (Int32?)GetValue(UsageLimitPropertyMetadata); }
			set { SetValue(UsageLimitPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: OneTimePerCustomer
        /// </summary>	
		public Boolean OneTimePerCustomer
		{ 
			get { return (Boolean)GetValue(OneTimePerCustomerPropertyMetadata); }
			set { SetValue(OneTimePerCustomerPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: MinimalAmount
        /// </summary>	
		public Decimal? MinimalAmount
		{ 
			get { return (Decimal?)GetValue(MinimalAmountPropertyMetadata); }
			set { SetValue(MinimalAmountPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: SpecificDays
        /// </summary>	
		public Boolean SpecificDays
		{ 
			get { return (Boolean)GetValue(SpecificDaysPropertyMetadata); }
			set { SetValue(SpecificDaysPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: ConditionDays
        /// </summary>	
		[MaxLength(255)]
		public String ConditionDays
		{ 
			get { return (String)GetValue(ConditionDaysPropertyMetadata); }
			set { SetValue(ConditionDaysPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: VisibleOnline
        /// </summary>	
		public Boolean VisibleOnline
		{ 
			get { return (Boolean)GetValue(VisibleOnlinePropertyMetadata); }
			set { SetValue(VisibleOnlinePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: VisiblePos
        /// </summary>	
		public Boolean VisiblePos
		{ 
			get { return (Boolean)GetValue(VisiblePosPropertyMetadata); }
			set { SetValue(VisiblePosPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: CreatedBy
        /// </summary>	
		[MaxLength(255)]
		public String CreatedBy
		{ 
			get { return (String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: CreatedDate
        /// </summary>	
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime CreatedDate
		{ 
			// CreatedDate, ModifiedDate and SyncTime all carry
			// DateTimeSerialization(DateTimeKind.Utc), so they are serialized as UTC values.
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: ModifiedBy
        /// </summary>	
		[MaxLength(255)]
		public String ModifiedBy
		{ 
			get { return (String)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: ModifiedDate
        /// </summary>	
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime ModifiedDate
		{ 
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: SyncTime
        /// </summary>	
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? SyncTime
		{ 
			// Registered in _Initialize as the entity's synchronization property.
			get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: IsActive
        /// </summary>	
		public Boolean IsActive
		{ 
			get { return (Boolean)GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: IsDeleted
        /// </summary>	
		public Boolean IsDeleted
		{ 
			// Registered in _Initialize as the logical-delete property, so deletion can be
			// represented by this flag instead of removing the row.
			get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: Timestamp
        /// </summary>	
		[MaxLength(8)]
		public Byte[] Timestamp
		{ 
			// Byte array limited to 8 bytes by MaxLength; it is registered as an ordinary data
			// property like the other columns.
			get { return (Byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: Properties
        /// </summary>	
		public String Properties
		{ 
			// Raw JSON behind PropertiesModel. Direct writes do not refresh a cached model, and
			// ResetPartialProperties does not clear that cache.
			get { return (String)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: Priority
        /// </summary>	
		public Int32 Priority
		{ 
			get { return (Int32)GetValue(PriorityPropertyMetadata); }
			set { SetValue(PriorityPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: DiscountRule
        /// </summary>	
		[NavigationProperty(NavigationPropertyType.Single)]	
		public DiscountRule DiscountRule
		{ 
			// Resolves the row referenced by DiscountRuleId; its descriptor is registered as a
			// scalar navigation with QueryDirection.Cascade.
			get { return (DiscountRule)GetValue(DiscountRulePropertyMetadata); }
			set { SetValue(DiscountRulePropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: Outlet
        /// </summary>	
		[NavigationProperty(NavigationPropertyType.Single)]	
		public Outlet Outlet
		{ 
			get { return (Outlet)GetValue(OutletPropertyMetadata); }
			set { SetValue(OutletPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: OrderProperties
        /// </summary>	
		[NavigationProperty(NavigationPropertyType.Aggregation)]	
		public RelatedList<OrderProperty> OrderProperties
		{ 
			// Never null after Initialize, which creates this list bound to the entity and its
			// descriptor; registered with QueryDirection.Forward.
			get { return (RelatedList<OrderProperty>)GetValue(OrderPropertiesPropertyMetadata); }
			set { SetValue(OrderPropertiesPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: OrderDetailProperties
        /// </summary>	
		[NavigationProperty(NavigationPropertyType.Aggregation)]	
		public RelatedList<OrderDetailProperty> OrderDetailProperties
		{ 
			get { return (RelatedList<OrderDetailProperty>)GetValue(OrderDetailPropertiesPropertyMetadata); }
			set { SetValue(OrderDetailPropertiesPropertyMetadata, value); }
		}

		/// <summary>
        /// Schema.Column: CustomerDiscounts
        /// </summary>	
		[NavigationProperty(NavigationPropertyType.Aggregation)]	
		public RelatedList<CustomerDiscount> CustomerDiscounts
		{ 
			get { return (RelatedList<CustomerDiscount>)GetValue(CustomerDiscountsPropertyMetadata); }
			set { SetValue(CustomerDiscountsPropertyMetadata, value); }
		}

        /// <summary>
        /// IgnoreDataMember keeps this computed view out of data-contract serialization; the
        /// ConditionProperties string is what carries the data.
        /// </summary>
        [IgnoreDataMember]
		public ConditionPropertyModel ConditionPropertyModel
        {
            get
            {
				// Parsing happens only on the first read after the cache is empty, so later reads
				// return the same object until the cache is cleared or replaced.
				if (_conditionPropertyModel == null)
				{
					if (!string.IsNullOrEmpty(ConditionProperties))
					{
						// Any exception during parsing is swallowed and leaves the cache null,
						// which the fallback below then handles.
						try 
						{
							_conditionPropertyModel = SimpleJson.DeserializeObject<ConditionPropertyModel>(ConditionProperties);
						}
						catch (Exception) 
						{
						}
					}
					
					// For example, ConditionProperties of null, "" or malformed JSON all yield a
					// new default model. That default is cached but not written back, so the
					// column keeps its old text until the setter runs.
					if (_conditionPropertyModel == null)
					{
						_conditionPropertyModel = new ConditionPropertyModel();
					}
				}
				
				return _conditionPropertyModel;
            }
			
            set
            {
				// Assigning the instance already cached does nothing, so edits made in place on
				// the cached model reach ConditionProperties only when a different instance is
				// assigned.
				if (!object.ReferenceEquals(_conditionPropertyModel, value))
				{
					_conditionPropertyModel = value;
					
					// Assigning null also sets the column to null; the next read then finds both
					// empty and returns a fresh default model.
					ConditionProperties = _conditionPropertyModel != null ? SimpleJson.SerializeObject(_conditionPropertyModel) : null;
				}
            }
        }

        [IgnoreDataMember]
		public DiscountPropertyModel PropertiesModel
        {
            get
            {
				if (_propertiesModel == null)
				{
					// Reads Properties once into a local so the emptiness check and the parse use
					// the same value.
					var model = Properties;
					
					if (!string.IsNullOrEmpty(model))
					{
						// A bare catch swallows any parse failure, leaving _propertiesModel null
						// for the fallback below.
						try 
						{
							_propertiesModel = SimpleJson.DeserializeObject<DiscountPropertyModel>(model);
						}
						catch 
						{
						}
					}
					
					// As with the condition model, the default instance is cached but not
					// serialized back into Properties.
					if (_propertiesModel == null)
					{
						_propertiesModel = new DiscountPropertyModel();
					}
				}
				
				return _propertiesModel;
            }
			
            set
            {
				// Same-reference assignment is a no-op here too, so changes to the cached model
				// are not re-serialized unless a new instance is assigned.
				if (!object.ReferenceEquals(_propertiesModel, value))
				{
					_propertiesModel = value;
					
					// A null model clears the Properties column; a non-null one replaces it with
					// freshly serialized JSON.
					Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
				}
            }
        }

        /// <summary>
        /// A plain auto-property with no registered descriptor, so it is not held in the entity's
        /// value store like the mapped columns; IgnoreDataMember also excludes it from
        /// data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
		public string CustomerDiscountTitle { get; set; }

		/// <summary>
		/// Runs the base setup first so the value store exists before the related lists are stored
		/// in it through SetValue.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			
			// Each RelatedList is given the owning entity and its own descriptor, so the list
			// knows which navigation property it belongs to.
			OrderProperties = new RelatedList<OrderProperty>(this, OrderPropertiesPropertyMetadata);
			
			OrderDetailProperties = new RelatedList<OrderDetailProperty>(this, OrderDetailPropertiesPropertyMetadata);
			
			CustomerDiscounts = new RelatedList<CustomerDiscount>(this, CustomerDiscountsPropertyMetadata);
		}

		/// <summary>
		/// Clears only the condition-model cache; the next ConditionPropertyModel read reparses
		/// ConditionProperties, while PropertiesModel keeps its cached object.
		/// </summary>
		public void ResetPartialProperties()
		{
			_conditionPropertyModel = null;
		}
	}
	
	
	public partial class Discount
	{
		/// <summary>
		/// One static descriptor per mapped property, each assigned exactly once in the static
		/// constructor below and used as the key by the matching getter and setter.
		/// </summary>
		public static EntityProperty DiscountIdPropertyMetadata;
		public static EntityProperty OutletIdPropertyMetadata;
		public static EntityProperty DiscountRuleIdPropertyMetadata;
		public static EntityProperty NamePropertyMetadata;
		public static EntityProperty TypePropertyMetadata;
		public static EntityProperty StartDatePropertyMetadata;
		public static EntityProperty EndDatePropertyMetadata;
		public static EntityProperty ExclusivePropertyMetadata;
		public static EntityProperty DiscountPercentagePropertyMetadata;
		public static EntityProperty DiscountAmountPropertyMetadata;
		public static EntityProperty ConditionTypePropertyMetadata;
		public static EntityProperty ConditionPropertiesPropertyMetadata;
		public static EntityProperty UsageLimitPropertyMetadata;
		public static EntityProperty OneTimePerCustomerPropertyMetadata;
		public static EntityProperty MinimalAmountPropertyMetadata;
		public static EntityProperty SpecificDaysPropertyMetadata;
		public static EntityProperty ConditionDaysPropertyMetadata;
		public static EntityProperty VisibleOnlinePropertyMetadata;
		public static EntityProperty VisiblePosPropertyMetadata;
		public static EntityProperty CreatedByPropertyMetadata;
		public static EntityProperty CreatedDatePropertyMetadata;
		public static EntityProperty ModifiedByPropertyMetadata;
		public static EntityProperty ModifiedDatePropertyMetadata;
		public static EntityProperty SyncTimePropertyMetadata;
		public static EntityProperty IsActivePropertyMetadata;
		public static EntityProperty IsDeletedPropertyMetadata;
		public static EntityProperty TimestampPropertyMetadata;
		public static EntityProperty PropertiesPropertyMetadata;
		public static EntityProperty PriorityPropertyMetadata;
		public static EntityProperty DiscountRulePropertyMetadata;
		public static EntityProperty OutletPropertyMetadata;
		public static EntityProperty OrderPropertiesPropertyMetadata;
		public static EntityProperty OrderDetailPropertiesPropertyMetadata;
		public static EntityProperty CustomerDiscountsPropertyMetadata;

		/// <summary>
		/// The static constructor runs before first use of the type, so every descriptor is
		/// registered before any instance reads or writes a value; _Initialize is called last,
		/// after all registrations.
		/// </summary>
		static Discount()
        {
			// DiscountId is the only registration with the third argument set to true, matching
			// its PrimaryKey attribute.
			DiscountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Guid> (
					"DiscountId"
					, false
					, true
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			// The second argument is true for every nullable value-type column (Guid?, DateTime?,
			// Double?, Decimal?, Int32?), and false for non-nullable ones such as Exclusive or
			// CreatedDate.
			OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Guid?> (
					"OutletId"
					, true
					, false
					, false
					, "Outlet"
					, ""
					, null
					, true
					, false 
			    	, false
				));
			// The fifth argument names the navigation property this foreign key feeds, as with
			// OutletId above.
			DiscountRuleIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Guid?> (
					"DiscountRuleId"
					, true
					, false
					, false
					, "DiscountRule"
					, ""
					, null
					, true
					, false 
			    	, false
				));
			NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"Name"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"Type"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			StartDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, DateTime?> (
					"StartDate"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			EndDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, DateTime?> (
					"EndDate"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			ExclusivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Boolean> (
					"Exclusive"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			DiscountPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Double?> (
					"DiscountPercentage"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			DiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Decimal?> (
					"DiscountAmount"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			ConditionTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"ConditionType"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			ConditionPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"ConditionProperties"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			UsageLimitPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Int32?> (
					"UsageLimit"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			OneTimePerCustomerPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Boolean> (
					"OneTimePerCustomer"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			MinimalAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Decimal?> (
					"MinimalAmount"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			SpecificDaysPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Boolean> (
					"SpecificDays"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			// ConditionDays is, together with Properties, one of the two String columns registered
			// with the second argument true; the other String columns pass false.
			ConditionDaysPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"ConditionDays"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			VisibleOnlinePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Boolean> (
					"VisibleOnline"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			VisiblePosPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Boolean> (
					"VisiblePos"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"CreatedBy"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, DateTime> (
					"CreatedDate"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"ModifiedBy"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, DateTime> (
					"ModifiedDate"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, DateTime?> (
					"SyncTime"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Boolean> (
					"IsActive"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Boolean> (
					"IsDeleted"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Byte[]> (
					"Timestamp"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			// Registered like ConditionDays, with the second argument true, unlike
			// ConditionProperties, which holds the other JSON payload.
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, String> (
					"Properties"
					, true
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			PriorityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Discount, Int32> (
					"Priority"
					, false
					, false
					, false
					, ""
					, ""
					, null
					, true
					, false 
			    	, false
				));
			// Both single-row navigations, DiscountRule and Outlet, use
			// NavigationScalarEntityProperty with QueryDirection.Cascade.
			DiscountRulePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Discount, DiscountRule> (
					"DiscountRule"
					, false
					, ""
					, QueryDirection.Cascade
				));
			OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Discount, Outlet> (
					"Outlet"
					, false
					, ""
					, QueryDirection.Cascade
				));
			// The three collection navigations use NavigationListEntityProperty with
			// QueryDirection.Forward and are typed as RelatedList of the child entity.
			OrderPropertiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Discount, RelatedList<OrderProperty>> (
					"OrderProperties"
					, false
					, ""
					, QueryDirection.Forward
				));
			OrderDetailPropertiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Discount, RelatedList<OrderDetailProperty>> (
					"OrderDetailProperties"
					, false
					, ""
					, QueryDirection.Forward
				));
			CustomerDiscountsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Discount, RelatedList<CustomerDiscount>> (
					"CustomerDiscounts"
					, false
					, ""
					, QueryDirection.Forward
				));
			
			// Called only after every descriptor field has been assigned, so the registrations in
			// _Initialize refer to a fully described type.
			_Initialize();
        }

        internal static void _Initialize()
        {
			// Relations are initialized before the synchronization and logical-delete properties
			// are named by their string column names.
			EntityRelations.Initialize();

            // Define Synchronization Property.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Discount), "SyncTime");
            // Define Logical Delete Property.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Discount), "IsDeleted");
        }
	}
}
