using System;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Runtime.Serialization;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents a strongly typed entity that has a corresponding table in the database.
	/// </summary>
	public partial class Promotion : EntityBase
	{
		private PropertiesModel _propertiesModel;
		private PolicyModel _policyModel;
		#region Property Definitions


		/// <summary>
		/// Represents the metadata of the <see cref="PromotionId"/> property.
		/// </summary>
		public static readonly EntityProperty PromotionIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Guid>("PromotionId", false, true, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="OutletId"/> property.
		/// </summary>
		public static readonly EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Nullable<System.Guid>>("OutletId", true, false, false, "Outlet", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="Name"/> property.
		/// </summary>
		public static readonly EntityProperty NamePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.String>("Name", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="Type"/> property.
		/// </summary>
		public static readonly EntityProperty TypePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.String>("Type", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="Properties"/> property.
		/// </summary>
		public static readonly EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,string>("Properties", false, false, false, "", "", null, true, false, false)
		);

		[IgnoreDataMember]
		public PropertiesModel PropertiesModel
		{
			get
			{
				// The parsed model is cached until OnPropertyChanged clears it for a change to
				// Properties, so every read between edits returns the same instance and edits made
				// to it stay in memory until the model is assigned back through the setter.
				if (_propertiesModel == null)
				{
					var properties = Properties;

					// Type picks the concrete settings class; any value other than "buy_get",
					// "discount_product" or "discount_shipping", including null, is read as
					// DiscountOrderProperty.
					switch (Type)
					{
						case "buy_get":
							if (!string.IsNullOrEmpty(properties))
							{
								// JSON that does not parse is swallowed here, so malformed stored
								// text gives the same result as empty text: a fresh default model
								// below.
								try
								{
									_propertiesModel = SimpleJson.DeserializeObject<BuyGetProperty>(properties);
								}
								catch (Exception)
								{
								}
							}
							break;
						case "discount_product":
							if (!string.IsNullOrEmpty(properties))
							{
								try
								{
									_propertiesModel = SimpleJson.DeserializeObject<DiscountProductProperty>(properties);
								}
								catch (Exception)
								{
								}
							}
							break;
						case "discount_shipping":
							if (!string.IsNullOrEmpty(properties))
							{
								try
								{
									_propertiesModel = SimpleJson.DeserializeObject<DiscountShippingProperty>(properties);
								}
								catch (Exception)
								{
								}
							}
							break;
						default:
							if (!string.IsNullOrEmpty(properties))
							{
								try
								{
									_propertiesModel = SimpleJson.DeserializeObject<DiscountOrderProperty>(properties);
								}
								catch (Exception)
								{
								}
							}
							break;
					}

					// The getter never returns null: an empty, null or unparsable Properties
					// string falls back to a new instance of the class that matches Type.
					if (_propertiesModel == null)
					{
						// This switch must stay in step with the one above, or a failed parse
						// would yield a different class than a successful one for the same Type.
						switch (Type)
						{
							case "buy_get":
								_propertiesModel = new BuyGetProperty();
								break;
							case "discount_product":
								_propertiesModel = new DiscountProductProperty();
								break;
							case "discount_shipping":
								_propertiesModel = new DiscountShippingProperty();
								break;
							default:
								_propertiesModel = new DiscountOrderProperty();
								break;
						}
					}
				}

				return _propertiesModel;
			}
			set
			{
				// Assigning the same instance again serializes it as well, so changes made directly
				// to the cached model are written to Properties when it is assigned back.
				if (_propertiesModel != value || value != null)
				{
					_propertiesModel = value;
					// Writing Properties raises a change for it, and OnPropertyChanged then clears
					// _propertiesModel; the next read parses the JSON just written and returns a
					// new instance, not the one passed in.
					Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
				}
			}
		}

		[IgnoreDataMember]
		public PolicyModel PolicyModel
		{
			get
			{
				// The policy model is cached the same way as PropertiesModel and is cleared by a
				// change to Policy or by ResetPartialProperties.
				if (_policyModel == null)
				{
					var policy = Policy;

					if (!string.IsNullOrEmpty(policy))
					{
						try
						{
							_policyModel = SimpleJson.DeserializeObject<PolicyModel>(policy);
						}
						catch
						{
						}
					}

					if (_policyModel == null)
					{
						_policyModel = new PolicyModel();
					}
				}

				return _policyModel;
			}
			set
			{
				// Because setting Policy clears the cache, reading PolicyModel after this setter
				// gives a freshly parsed copy rather than the assigned object.
				if (_policyModel != value || value != null)
				{
					_policyModel = value;
					// A null model stores a null Policy, which the metadata registers as nullable;
					// the getter turns that back into a new default model.
					Policy = _policyModel != null ? SimpleJson.SerializeObject(_policyModel) : null;
				}
			}
		}

		/// <summary>
		/// Represents the metadata of the <see cref="StartDate"/> property.
		/// </summary>
		public static readonly EntityProperty StartDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Nullable<System.DateTime>>("StartDate", true, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="EndDate"/> property.
		/// </summary>
		public static readonly EntityProperty EndDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Nullable<System.DateTime>>("EndDate", true, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="VisibleOnline"/> property.
		/// </summary>
		public static readonly EntityProperty VisibleOnlinePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Boolean>("VisibleOnline", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="VisiblePos"/> property.
		/// </summary>
		public static readonly EntityProperty VisiblePosPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Boolean>("VisiblePos", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="CreatedBy"/> property.
		/// </summary>
		public static readonly EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.String>("CreatedBy", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="CreatedDate"/> property.
		/// </summary>
		public static readonly EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="ModifiedBy"/> property.
		/// </summary>
		public static readonly EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="ModifiedDate"/> property.
		/// </summary>
		public static readonly EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="SyncTime"/> property.
		/// </summary>
		public static readonly EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="IsActive"/> property.
		/// </summary>
		public static readonly EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="IsDeleted"/> property.
		/// </summary>
		public static readonly EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="Timestamp"/> property.
		/// </summary>
		public static readonly EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="Policy"/> property.
		/// </summary>
		public static readonly EntityProperty PolicyPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.String>("Policy", true, false, false, "", "", null, true, false, false)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="Priority"/> property.
		/// </summary>
		public static readonly EntityProperty PriorityPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<Promotion,System.Int32>("Priority", false, false, false, "", "", null, true, false, false)
		);
		#endregion

		#region Navigation Property Definitions
		/// <summary>
		/// Represents the metadata of the <see cref="Outlet"/> property.
		/// </summary>
		public static readonly EntityProperty OutletPropertyMetadata = EntityMetadata.Register(
			new NavigationScalarEntityProperty<Promotion,cyleTec.DomainModels.Commerce.Outlet>("Outlet", false, "", QueryDirection.ManyToOne)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="OrderProperties"/> property.
		/// </summary>
		public static readonly EntityProperty OrderPropertiesPropertyMetadata = EntityMetadata.Register(
			new NavigationListEntityProperty<Promotion,RelatedList<cyleTec.DomainModels.Commerce.OrderProperty>>("OrderProperties", false, "", QueryDirection.OneToMany)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="OrderDetailProperties"/> property.
		/// </summary>
		public static readonly EntityProperty OrderDetailPropertiesPropertyMetadata = EntityMetadata.Register(
			new NavigationListEntityProperty<Promotion,RelatedList<cyleTec.DomainModels.Commerce.OrderDetailProperty>>("OrderDetailProperties", false, "", QueryDirection.OneToMany)
		);

		/// <summary>
		/// Represents the metadata of the <see cref="CustomerPromotions"/> property.
		/// </summary>
		public static readonly EntityProperty CustomerPromotionsPropertyMetadata = EntityMetadata.Register(
			new NavigationListEntityProperty<Promotion,RelatedList<cyleTec.DomainModels.Commerce.CustomerPromotion>>("CustomerPromotions", false, "", QueryDirection.OneToMany)
		);
		#endregion

		/// <summary>
		/// Dropping the cached models when their JSON source changes keeps the typed views from
		/// going stale after a load, sync or direct edit of Properties or Policy.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			// The base call comes first, so change notification for the raw string goes out before
			// the cache is cleared.
			base.OnPropertyChanged(propertyName);

			switch (propertyName)
			{
				case "Properties":
					_propertiesModel = null;
					break;
				case "Policy":
					_policyModel = null;
					break;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Promotion"/> class.
		/// </summary>
		public Promotion() : base()
		{
		}

		/// <summary>
		/// Performs additional custom initialization.
		/// </summary>
		/// <remarks>This method is called from the constructor.</remarks>
		protected override void Initialize()
		{
			// The three related lists are created bound to this entity and their metadata, so the
			// navigation lists start empty rather than null.
			base.Initialize();
			this.OrderProperties = new RelatedList<OrderProperty>(this, OrderPropertiesPropertyMetadata);
			this.OrderDetailProperties = new RelatedList<OrderDetailProperty>(this, OrderDetailPropertiesPropertyMetadata);
			this.CustomerPromotions = new RelatedList<CustomerPromotion>(this, CustomerPromotionsPropertyMetadata);
		}

		/// <summary>
		/// Initializes static members of the <see cref="Promotion"/> class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "A static constructor is required to initialize entity static resources.")]
		static Promotion()
		{
			// The static constructor runs before any use of Promotion, so relations and the sync
			// and logical delete registrations are in place by the time the first instance is
			// created.
			_Initialize();
		}


		internal static void _Initialize()
		{
			// Relations are set up before the property registrations below.
			EntityRelations.Initialize();

			// SyncTime is registered as the synchronization property, and IsDeleted below as the
			// logical delete flag; renaming either property breaks these string based
			// registrations.
			EntityMetadata.RegisterSynchronizationProperty(typeof(Promotion), "SyncTime");
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(Promotion), "IsDeleted");
		}

		#region Public Properties
		/// <summary>
		/// Gets or sets the value of the PromotionId property.
		/// </summary>
		[PrimaryKey]
		public System.Guid PromotionId
		{
			get
			{
				return (System.Guid)GetValue(PromotionIdPropertyMetadata);
			}
			set
			{
				SetValue(PromotionIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the OutletId property.
		/// </summary>
		[ForeignKey(typeof(cyleTec.DomainModels.Commerce.Outlet), "OutletId", "Outlet", Name="FK_Promotions_Outlets")]
		public System.Nullable<System.Guid> OutletId
		{
			get
			{
				return (System.Nullable<System.Guid>)GetValue(OutletIdPropertyMetadata);
			}
			set
			{
				SetValue(OutletIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Name property.
		/// </summary>
		[MaxLength(255)]
		public System.String Name
		{
			get
			{
				return (System.String)GetValue(NamePropertyMetadata);
			}
			set
			{
				SetValue(NamePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Type property.
		/// </summary>
		[MaxLength(20)]
		public System.String Type
		{
			get
			{
				return (System.String)GetValue(TypePropertyMetadata);
			}
			set
			{
				SetValue(TypePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Properties property.
		/// </summary>
		public System.String Properties
		{
			get
			{
				return (System.String)GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				SetValue(PropertiesPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the Policy property.
		/// </summary>
		public System.String Policy
		{
			get
			{
				return (System.String)GetValue(PolicyPropertyMetadata);
			}
			set
			{
				SetValue(PolicyPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the StartDate property.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue(StartDatePropertyMetadata);
			}
			set
			{
				SetValue(StartDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the EndDate property.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return (System.Nullable<System.DateTime>)GetValue(EndDatePropertyMetadata);
			}
			set
			{
				SetValue(EndDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the VisibleOnline property.
		/// </summary>
		public System.Boolean VisibleOnline
		{
			get
			{
				return (System.Boolean)GetValue(VisibleOnlinePropertyMetadata);
			}
			set
			{
				SetValue(VisibleOnlinePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the VisiblePos property.
		/// </summary>
		public System.Boolean VisiblePos
		{
			get
			{
				return (System.Boolean)GetValue(VisiblePosPropertyMetadata);
			}
			set
			{
				SetValue(VisiblePosPropertyMetadata, value);
			}
		}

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

		/// <summary>
		/// Gets or sets the value of the CreatedDate property.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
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

		/// <summary>
		/// Gets or sets the value of the ModifiedDate property.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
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

		/// <summary>
		/// Gets or sets the value of the SyncTime property.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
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

		/// <summary>
		/// Gets or sets the value of the IsActive property.
		/// </summary>
		public System.Boolean IsActive
		{
			get
			{
				return (System.Boolean)GetValue(IsActivePropertyMetadata);
			}
			set
			{
				SetValue(IsActivePropertyMetadata, value);
			}
		}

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

		/// <summary>
		/// Gets or sets the value of the Priority property.
		/// </summary>
		public System.Int32 Priority
		{
			get
			{
				return (System.Int32)GetValue(PriorityPropertyMetadata);
			}
			set
			{
				SetValue(PriorityPropertyMetadata, value);
			}
		}
		#endregion

		#region Navigation Properties
		/// <summary>
		/// Gets or sets the value of the Outlet property.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ScalarNavigationProperty)]
		public cyleTec.DomainModels.Commerce.Outlet Outlet
		{
			get
			{
				return (cyleTec.DomainModels.Commerce.Outlet)GetValue(OutletPropertyMetadata);
			}
			set
			{
				SetValue(OutletPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Gets or sets the value of the OrderProperties property.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ListNavigationProperty)]
		public RelatedList<cyleTec.DomainModels.Commerce.OrderProperty> OrderProperties
		{
			get
			{
				return (RelatedList<cyleTec.DomainModels.Commerce.OrderProperty>)GetValue(OrderPropertiesPropertyMetadata);
			}
			set
			{
				SetValue(OrderPropertiesPropertyMetadata, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the OrderDetailProperties property.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ListNavigationProperty)]
		public RelatedList<cyleTec.DomainModels.Commerce.OrderDetailProperty> OrderDetailProperties
		{
			get
			{
				return (RelatedList<cyleTec.DomainModels.Commerce.OrderDetailProperty>)GetValue(OrderDetailPropertiesPropertyMetadata);
			}
			set
			{
				SetValue(OrderDetailPropertiesPropertyMetadata, value);
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the CustomerPromotions property.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.ListNavigationProperty)]
		public RelatedList<cyleTec.DomainModels.Commerce.CustomerPromotion> CustomerPromotions
		{
			get
			{
				return (RelatedList<cyleTec.DomainModels.Commerce.CustomerPromotion>)GetValue(CustomerPromotionsPropertyMetadata);
			}
			set
			{
				SetValue(CustomerPromotionsPropertyMetadata, value);
			}
		}
		#endregion

		#region Custom Properties

		/// <summary>
		/// Used and AppliedCount are kept only in memory; IgnoreDataMember leaves them out of
		/// serialization, so they reset with each new instance.
		/// </summary>
		[IgnoreDataMember]
		public bool Used { get; set; }

		[IgnoreDataMember]
		public int AppliedCount { get; set; }

		[IgnoreDataMember]
		public string NameAndApplied
		{
			get
			{
				// The count is appended only above one, so a promotion applied twice named "Promo"
				// shows "Promo(2)", while a count of 0 or 1 shows just the name.
				if (AppliedCount > 1)
				{
					return Name + "(" + AppliedCount + ")";
				}
				return Name;
			}
		}

		[IgnoreDataMember]
		public string FamiliarType
		{
			get
			{
				// "discount_shipping", "discount_product" and any unknown or null Type all fall
				// through to "Discount Product", which differs from the PropertiesModel mapping,
				// where unknown types are treated as orders.
				if (Type == "buy_get")
				{
					return "Buy A Get B";
				}
				else if (Type == "discount_order")
				{
					return "Discount Order";
				}
				return "Discount Product";
			}
		}
		#endregion

		/// <summary>
		/// Only the policy cache is cleared here; the PropertiesModel cache is kept, so the next
		/// PolicyModel read parses Policy again.
		/// </summary>
		public void ResetPartialProperties()
		{
			this._policyModel = null;
		}
	}
}
