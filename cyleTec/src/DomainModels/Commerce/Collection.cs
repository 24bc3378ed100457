/*
 * Models a commerce collection entity whose stored fields are registered as metadata with the
 * Fensalix entity model and read or written through GetValue and SetValue. Two JSON text columns,
 * Properties and ConditionFilters, are exposed as lazily parsed object models that write
 * serialized JSON back when assigned. The stored condition filters and the channel listing filters
 * are turned into composite filter descriptors: Guid values are coerced, and variant and tag
 * conditions are rewritten into nested Any filters over related product data. The static
 * constructor registers the metadata before any instance exists, and Initialize then attaches a
 * related list to each list navigation.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Each persisted property keeps its value in the base entity's store, keyed by one of the
    /// static metadata fields below, so those fields must be registered before any getter or setter
    /// runs.
    /// </summary>
    public class Collection : EntityBase
    {
        /// <summary>
        /// Pairs a filterable property path with its CLR type. GetFilterDescriptor and
        /// GetListingFilterDescriptor only check whether that type is Guid, to decide whether to
        /// convert the filter value.
        /// </summary>
        public class CollectionConditionFilter
        {
            public CollectionConditionFilter(string propertyName, Type propertyType)
            {
                PropertyName = propertyName;
                PropertyType = propertyType;
            }

            public string PropertyName { get; set; }
            public Type PropertyType { get; set; }
        }

        /// <summary>
        /// Cached result of parsing Properties. It stays null until first read, and it is dropped
        /// whenever a "Properties" change notification reaches OnPropertyChanged.
        /// </summary>
        private CollectionPropertiesModel _propertiesModel;
        /// <summary>
        /// Cached result of parsing ConditionFilters. It is cleared only by Reset or by assigning
        /// ConditionFilterModels, not by changes to the ConditionFilters string.
        /// </summary>
        private List<FilterDescriptor> _conditionFilterModels;

        /// <summary>
        /// Metadata handles for every column and navigation. Each is set once in the static
        /// constructor from the value that EntityMetadata.Register returns.
        /// </summary>
        public static EntityProperty CollectionIdPropertyMetadata;
        public static EntityProperty NamePropertyMetadata;
        public static EntityProperty DescriptionPropertyMetadata;
        public static EntityProperty OutletIdPropertyMetadata;
        public static EntityProperty ImageUrlPropertyMetadata;
        public static EntityProperty TypePropertyMetadata;
        public static EntityProperty ConditionTypePropertyMetadata;
        public static EntityProperty ConditionFiltersPropertyMetadata;
        public static EntityProperty VisibleOnlinePropertyMetadata;
        public static EntityProperty VisiblePosPropertyMetadata;
        public static EntityProperty VisibleStartDatePropertyMetadata;
        public static EntityProperty VisibleEndDatePropertyMetadata;
        public static EntityProperty VisibleStartTimePropertyMetadata;
        public static EntityProperty VisibleEndTimePropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty ExternalSyncTimePropertyMetadata;
        public static EntityProperty IsActivePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty SortTypePropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CollectionProductsPropertyMetadata;
        public static EntityProperty OutletPropertyMetadata;
        public static EntityProperty CollectionProductPositionsPropertyMetadata;
        public static EntityProperty CollectionFoldersPropertyMetadata;
        public static EntityProperty AvailabilityPresetItemsPropertyMetadata;
        public static EntityProperty CollectionManualSortItemsPropertyMetadata;
        public static EntityProperty CommissionItemsPropertyMetadata;

        /// <summary>
        /// Gets or sets the data object from the Properties property.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public CollectionPropertiesModel PropertiesModel
        {
            // Parses the JSON on demand. While Properties is null or empty, or its JSON fails to
            // parse, the cache stays null and this getter returns null.
            get
            {
                // A failed parse leaves the cache null, so every later read tries to parse the
                // same text again rather than remembering the failure.
                if (_propertiesModel == null && !String.IsNullOrEmpty(Properties))
                {
                    try
                    {
                        // Any exception from deserialization is swallowed, so malformed JSON reads
                        // as a null model instead of throwing.
                        _propertiesModel = SimpleJson.DeserializeObject<CollectionPropertiesModel>(Properties);
                    }
                    catch
                    {
                    }
                }
                return _propertiesModel;
            }
            set
            {
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // Assigning null writes null into Properties; any other model is serialized at
                    // once, so Properties always reflects the model that was last assigned.
                    Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }

        /// <summary>
        /// Keeps PropertiesModel in step with the raw column. Any change notification for
        /// "Properties", from a setter or from loaded data, discards the cached model so the next
        /// read parses the current JSON.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "Properties")
            {
                // Only the Properties cache is dropped here. ConditionFilterModels is not tied to
                // this hook and relies on Reset.
                _propertiesModel = null;
            }
            base.OnPropertyChanged(propertyName);
        }
        
        /// <summary>
        /// Typed view of the ConditionFilters JSON. The getter never returns null: a missing, empty
        /// or unparsable value yields an empty list, and that empty list is cached.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public List<FilterDescriptor> ConditionFilterModels
        {
            get
            {
                if (_conditionFilterModels == null)
                {
                    // The string is read once into a local, so the property getter is called a
                    // single time per parse.
                    var cs = ConditionFilters;

                    try
                    {
                        // Parse errors are swallowed in the catch below. The null check after it
                        // then supplies an empty list, so bad JSON behaves the same as no filters.
                        if (!String.IsNullOrEmpty(cs))
                        {
                            _conditionFilterModels = SimpleJson.DeserializeObject<List<FilterDescriptor>>(cs);
                        }
                    }
                    catch
                    {
                    }

                    // Unlike PropertiesModel, a failed parse is cached here as an empty list. The
                    // JSON is not read again until Reset clears the field.
                    if (_conditionFilterModels == null)
                        _conditionFilterModels = new List<FilterDescriptor>();
                }

                // Changing the returned list in place does not update ConditionFilters. Only
                // assigning a list through the setter serializes it back to the column.
                return _conditionFilterModels;
            }
            set
            {
                // List<T> compares by reference here, so assigning the list instance already
                // cached does not serialize it again. To save in-place edits, assign a different
                // list instance.
                if (_conditionFilterModels != value)
                {
                    _conditionFilterModels = value;
                    // Assigning null stores null in ConditionFilters and clears the cache, so the
                    // next get returns a new empty list.
                    ConditionFilters = _conditionFilterModels != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_conditionFilterModels) : null;
                }
            }
        }
        
        /// <summary>
        /// Call this after changing ConditionFilters directly, for example after reloading the
        /// entity. It forces the next ConditionFilterModels read to parse the current JSON.
        /// </summary>
        public void Reset()
        {
            _conditionFilterModels = null;
        }
        
        /// <summary>
        /// Lists the eight property paths that conditions may target, together with their value
        /// types. A new array is built on every read, so a caller that changes the result affects
        /// no one else.
        /// </summary>
        public static CollectionConditionFilter[] Filters
        {
            get
            {
                return new CollectionConditionFilter[]
                {
                    new CollectionConditionFilter("ProductHeader.Name", typeof(string)),
                    new CollectionConditionFilter("ProductTypeId", typeof(Guid)),
                    new CollectionConditionFilter("ProductHeader.VendorId", typeof(Guid)),
                    new CollectionConditionFilter("Price", typeof(decimal)),
                    new CollectionConditionFilter("ProductHeader.ProductTags.Tag.Name", typeof(string)),
                    new CollectionConditionFilter("PriceReference", typeof(decimal)),
                    new CollectionConditionFilter("ShippingWeight", typeof(int)),
                    new CollectionConditionFilter("VariantValue", typeof(string))
                };
            }
        }

        /// <summary>
        /// Turns ConditionFilterModels into one composite descriptor. Each stored condition is
        /// copied into a new FilterDescriptor before it is adjusted, so the cached models are never
        /// changed. With no stored conditions, the result is a composite with no children.
        /// </summary>
        public IFilterDescriptor GetFilterDescriptor(bool forPromotion=false)
        {
            CompositeFilterDescriptor cfd = new CompositeFilterDescriptor();
            // Only the exact string "all" gives And. Null, an empty string or any other value,
            // such as "any", gives Or.
            cfd.LogicalOperator = ConditionType == "all" ? FilterCompositionLogicalOperator.And : FilterCompositionLogicalOperator.Or;

            foreach (var cf in ConditionFilterModels)
            {
                // The copy is made here because the variant branch renames f.PropertyName to
                // "Value". Changing cf instead would corrupt the cached list and any JSON it is
                // later saved to.
                var f = new FilterDescriptor(cf.PropertyName, cf.Operator, cf.Value);
                // The lookup matches on the original path, before any renaming. A path missing
                // from Filters gets no type conversion and passes through unchanged.
                var item = Filters.FirstOrDefault(o => o.PropertyName == f.PropertyName);

                // Only ProductTypeId and ProductHeader.VendorId are declared as Guid, so only
                // their values are converted from the JSON text into a Guid.
                if (f.Value != null && item != null && item.PropertyType == typeof(Guid))
                {
                    Guid id = Guid.Empty;
                    // Guid.TryParse sets id to Guid.Empty when it fails. For example, a value of
                    // "abc" becomes Guid.Empty rather than raising an error, so the filter
                    // compares against the empty Guid.
                    Guid.TryParse(f.Value.ToString(), out id);
                    f.Value = id;
                }

                //if property is variants.
                if (f.PropertyName == "VariantValue")
                {
                    // The variant value is matched two levels down: any product of the header that
                    // has any variant group whose Value satisfies the original operator and value.
                    var af = new AnyFilterDescriptor("ProductHeader.Products");
                    var af3 = new AnyFilterDescriptor("ProductVariantGroups");
                    f.PropertyName = "Value";
                    af3.FilterDescriptors.Add(f);
                    af.FilterDescriptors.Add(af3);
                    // Both wrappers are always built. For promotions only the inner
                    // ProductVariantGroups Any is added, so that filter is evaluated one
                    // navigation level closer than in the normal case.
                    if (!forPromotion)
                        cfd.FilterDescriptors.Add(af);
                    else
                        cfd.FilterDescriptors.Add(af3);
                }
                //if property is tags.
                else if (f.PropertyName == "ProductHeader.ProductTags.Tag.Name")
                {
                    //if is does not contain
                    if (f.Operator == FilterOperator.DoesNotContain)
                    {
                        // Negated Any: a product passes when none of its non-deleted tag links
                        // point to a non-deleted tag with exactly this name.
                        var af = new AnyFilterDescriptor("ProductHeader.ProductTags");
                        // The IsNegation flag turns "does not contain" into a whole-collection
                        // test rather than a per-tag comparison, so one matching tag excludes the
                        // product.
                        af.IsNegation = true;
                        af.FilterDescriptors.Add(new FilterDescriptor("Tag.Name", FilterOperator.IsEqualTo, f.Value));
                        af.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                        af.FilterDescriptors.Add(new FilterDescriptor("Tag.IsDeleted", FilterOperator.IsEqualTo, false));
                        cfd.FilterDescriptors.Add(af);
                    }
                    //if is contains/equal to
                    else
                    {
                        // Every tag operator other than DoesNotContain, such as Contains or
                        // IsEqualTo, ends up here. It becomes an exact IsEqualTo on Tag.Name, and
                        // the original operator is dropped.
                        var af = new AnyFilterDescriptor("ProductHeader.ProductTags");
                        // Deleted tag links and deleted tags are excluded, so soft-deleted tags
                        // never satisfy the condition.
                        af.FilterDescriptors.Add(new FilterDescriptor("Tag.Name", FilterOperator.IsEqualTo, f.Value));
                        af.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.IsEqualTo, false));
                        af.FilterDescriptors.Add(new FilterDescriptor("Tag.IsDeleted", FilterOperator.IsEqualTo, false));
                        cfd.FilterDescriptors.Add(af);
                    }
                }
                //default filters
                else
                    cfd.FilterDescriptors.Add(f);
            }

            return cfd;
        }

        /// <summary>
        /// Builds the filter for sales-channel listings from the channel settings inside
        /// PropertiesModel. It uses the same Guid conversion and variant rewrite as
        /// GetFilterDescriptor. Tag paths get no special handling here and are added as plain
        /// property filters.
        /// </summary>
        public IFilterDescriptor GetListingFilterDescriptor(bool forPromotion = false)
        {
            CompositeFilterDescriptor cfd = new CompositeFilterDescriptor();

            // Filters are only built when the Properties JSON parses and at least one visible
            // sales channel is set. Otherwise the method returns an empty composite with its
            // default logical operator. VisibleSalesChannelIds must not be null when this is
            // reached, because LINQ Any throws on null.
            if (PropertiesModel != null && PropertiesModel.ChannelPropertiesModel != null && PropertiesModel.ChannelPropertiesModel.VisibleSalesChannelIds.Any())
            {
                // Same rule as the main filter: the channel ConditionType must be exactly "all" to
                // combine with And, and anything else gives Or.
                cfd.LogicalOperator = PropertiesModel.ChannelPropertiesModel.ConditionType == "all" ? FilterCompositionLogicalOperator.And : FilterCompositionLogicalOperator.Or;

                foreach (var cf in PropertiesModel.ChannelPropertiesModel.ListingConditionFilterModels)
                {
                    var f = new FilterDescriptor(cf.PropertyName, cf.Operator, cf.Value);
                    var item = Filters.FirstOrDefault(o => o.PropertyName == f.PropertyName);

                    // Guid paths are found through the same Filters table. A value that is not a
                    // valid Guid becomes Guid.Empty, as in GetFilterDescriptor.
                    if (f.Value != null && item != null && item.PropertyType == typeof(Guid))
                    {
                        Guid id = Guid.Empty;
                        Guid.TryParse(f.Value.ToString(), out id);
                        f.Value = id;
                    }

                    //if property is variants.
                    if (f.PropertyName == "VariantValue")
                    {
                        // Same two-level Any rewrite as in GetFilterDescriptor. The forPromotion
                        // flag again chooses between the outer and the inner descriptor.
                        var af = new AnyFilterDescriptor("ProductHeader.Products");
                        var af3 = new AnyFilterDescriptor("ProductVariantGroups");
                        f.PropertyName = "Value";
                        af3.FilterDescriptors.Add(f);
                        af.FilterDescriptors.Add(af3);
                        if (!forPromotion)
                            cfd.FilterDescriptors.Add(af);
                        else
                            cfd.FilterDescriptors.Add(af3);
                    }
                    //default filters
                    else
                        cfd.FilterDescriptors.Add(f);
                }
            }

            // The composite is returned even when nothing was added, so callers always receive a
            // non-null descriptor.
            return cfd;
        }

        public Collection()
        {
        }

        /// <summary>
        /// Creates an empty related list for each of the six list navigations and binds it to this
        /// entity and its metadata. Without this, those getters would not return these lists.
        /// </summary>
        protected override void Initialize()
        {
            // The base entity is set up first, and the related lists are created after it.
            base.Initialize();
            CollectionProducts = new RelatedList<CollectionProduct>(this, CollectionProductsPropertyMetadata);
            CollectionProductPositions = new RelatedList<CollectionProductPosition>(this, CollectionProductPositionsPropertyMetadata);
            // CollectionFolders holds CollectionProduct items like CollectionProducts does. The
            // two lists are kept apart only by their metadata handles.
            CollectionFolders = new RelatedList<CollectionProduct>(this, CollectionFoldersPropertyMetadata);
            AvailabilityPresetItems = new RelatedList<AvailabilityPresetItem>(this, AvailabilityPresetItemsPropertyMetadata);
            CollectionManualSortItems = new RelatedList<CollectionManualSortItem>(this, CollectionManualSortItemsPropertyMetadata);
            CommissionItems = new RelatedList<CommissionItem>(this, CommissionItemsPropertyMetadata);
        }

        /// <summary>
        /// C# runs this once, before the first instance is created or a static member is used. That
        /// guarantees Initialize and the property accessors never see a null metadata handle.
        /// </summary>
        static Collection()
        {
            // The argument values are passed to the framework as they stand. Register returns the
            // property object, which is stored in the matching static field for GetValue and
            // SetValue.
            CollectionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, Guid>("CollectionId", false, true, false, "", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("Name", false, false, false, "", "", null, true, false, false));
            DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("Description", true, false, false, "", "", null, true, false, false));
            // The "Outlet" argument names the navigation that goes with this foreign key, matching
            // the ForeignKey attribute on OutletId and the Outlet scalar navigation below.
            OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, Guid?>("OutletId", true, false, false, "Outlet", "", null, true, false, false));
            ImageUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("ImageUrl", true, false, false, "", "", null, true, false, false));
            TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("Type", false, false, false, "", "", null, true, false, false));
            ConditionTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("ConditionType", true, false, false, "", "", null, true, false, false));
            ConditionFiltersPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("ConditionFilters", true, false, false, "", "", null, true, false, false));
            VisibleOnlinePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, bool?>("VisibleOnline", true, false, false, "", "", null, true, false, false));
            VisiblePosPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, bool?>("VisiblePos", true, false, false, "", "", null, true, false, false));
            VisibleStartDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, DateTime?>("VisibleStartDate", true, false, false, "", "", null, true, false, false));
            VisibleEndDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, DateTime?>("VisibleEndDate", true, false, false, "", "", null, true, false, false));
            VisibleStartTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, int?>("VisibleStartTime", true, false, false, "", "", null, true, false, false));
            VisibleEndTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, int?>("VisibleEndTime", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, DateTime?>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, bool>("IsActive", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            SortTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("SortType", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Collection, string>("Properties", true, false, false, "", "", null, true, false, false));
            // List navigations are registered as Inbound and the single Outlet reference as
            // Outbound, matching the list and scalar NavigationProperty attributes on the
            // properties.
            CollectionProductsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Collection, RelatedList<CollectionProduct>>("CollectionProducts", false, "", QueryDirection.Inbound));
            OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Collection, Outlet>("Outlet", false, "", QueryDirection.Outbound));
            CollectionProductPositionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Collection, RelatedList<CollectionProductPosition>>("CollectionProductPositions", false, "", QueryDirection.Inbound));
            CollectionFoldersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Collection, RelatedList<CollectionProduct>>("CollectionFolders", false, "", QueryDirection.Inbound));
            AvailabilityPresetItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Collection, RelatedList<AvailabilityPresetItem>>("AvailabilityPresetItems", false, "", QueryDirection.Inbound));
            CollectionManualSortItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Collection, RelatedList<CollectionManualSortItem>>("CollectionManualSortItems", false, "", QueryDirection.Inbound));
            CommissionItemsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Collection, RelatedList<CommissionItem>>("CommissionItems", false, "", QueryDirection.Inbound));
            // Runs last, after every metadata field exists, so relation setup and the
            // special-column registrations can refer to properties that are already registered.
            _Initialize();
        }

        /// <summary>
        /// Sets up entity relations and marks two special columns by name, so both names must match
        /// registered properties exactly.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
            // SyncTime is registered as the synchronization property for Collection.
            EntityMetadata.RegisterSynchronizationProperty(typeof(Collection), "SyncTime");
            // IsDeleted is registered as the logical-delete flag, so removing an entity is
            // expressed through this column.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(Collection), "IsDeleted");
        }

        /// <summary>
        /// Primary key. Like every property below, it reads from and writes to the base entity's
        /// value store through its metadata handle.
        /// </summary>
        [PrimaryKey]
        public Guid CollectionId
        {
            get { return (Guid)GetValue(CollectionIdPropertyMetadata); }
            set { SetValue(CollectionIdPropertyMetadata, value); }
        }

        [MaxLength(200)]
        public string Name
        {
            get { return (string)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }

        [MaxLength(2000)]
        public string Description
        {
            get { return (string)GetValue(DescriptionPropertyMetadata); }
            set { SetValue(DescriptionPropertyMetadata, value); }
        }

        /// <summary>
        /// The attribute ties OutletId to the Outlet table and to the Outlet navigation property.
        /// The nullable type lets a collection exist without an outlet.
        /// </summary>
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Collections_Outlets")]
        public Guid? OutletId
        {
            get { return (Guid?)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ImageUrl
        {
            get { return (string)GetValue(ImageUrlPropertyMetadata); }
            set { SetValue(ImageUrlPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }

        /// <summary>
        /// Read by GetFilterDescriptor, where only the value "all" selects And.
        /// </summary>
        [MaxLength(20)]
        public string ConditionType
        {
            get { return (string)GetValue(ConditionTypePropertyMetadata); }
            set { SetValue(ConditionTypePropertyMetadata, value); }
        }

        /// <summary>
        /// Raw JSON behind ConditionFilterModels. Writing it directly leaves that cache unchanged
        /// until Reset is called.
        /// </summary>
        public string ConditionFilters
        {
            get { return (string)GetValue(ConditionFiltersPropertyMetadata); }
            set { SetValue(ConditionFiltersPropertyMetadata, value); }
        }

        public bool? VisibleOnline
        {
            get { return (bool?)GetValue(VisibleOnlinePropertyMetadata); }
            set { SetValue(VisibleOnlinePropertyMetadata, value); }
        }

        public bool? VisiblePos
        {
            get { return (bool?)GetValue(VisiblePosPropertyMetadata); }
            set { SetValue(VisiblePosPropertyMetadata, value); }
        }

        public DateTime? VisibleStartDate
        {
            get { return (DateTime?)GetValue(VisibleStartDatePropertyMetadata); }
            set { SetValue(VisibleStartDatePropertyMetadata, value); }
        }

        public DateTime? VisibleEndDate
        {
            get { return (DateTime?)GetValue(VisibleEndDatePropertyMetadata); }
            set { SetValue(VisibleEndDatePropertyMetadata, value); }
        }

        public int? VisibleStartTime
        {
            get { return (int?)GetValue(VisibleStartTimePropertyMetadata); }
            set { SetValue(VisibleStartTimePropertyMetadata, value); }
        }

        public int? VisibleEndTime
        {
            get { return (int?)GetValue(VisibleEndTimePropertyMetadata); }
            set { SetValue(VisibleEndTimePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Marks CreatedDate for serialization as a UTC DateTime, as with the other audit and sync
        /// timestamps below.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? ExternalSyncTime
        {
            get { return (DateTime?)GetValue(ExternalSyncTimePropertyMetadata); }
            set { SetValue(ExternalSyncTimePropertyMetadata, value); }
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }

        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Holds at most 8 bytes, as declared by its MaxLength attribute.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        [MaxLength(20)]
        public string SortType
        {
            get { return (string)GetValue(SortTypePropertyMetadata); }
            set { SetValue(SortTypePropertyMetadata, value); }
        }

        /// <summary>
        /// Raw JSON behind PropertiesModel. Every change notification for this name clears the
        /// cached model in OnPropertyChanged.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

        /// <summary>
        /// Backed by the RelatedList that Initialize creates for this navigation.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<CollectionProduct> CollectionProducts
        {
            get { return (RelatedList<CollectionProduct>)GetValue(CollectionProductsPropertyMetadata); }
            set { SetValue(CollectionProductsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Outlet Outlet
        {
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<CollectionProductPosition> CollectionProductPositions
        {
            get { return (RelatedList<CollectionProductPosition>)GetValue(CollectionProductPositionsPropertyMetadata); }
            set { SetValue(CollectionProductPositionsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<CollectionProduct> CollectionFolders
        {
            get { return (RelatedList<CollectionProduct>)GetValue(CollectionFoldersPropertyMetadata); }
            set { SetValue(CollectionFoldersPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<AvailabilityPresetItem> AvailabilityPresetItems
        {
            get { return (RelatedList<AvailabilityPresetItem>)GetValue(AvailabilityPresetItemsPropertyMetadata); }
            set { SetValue(AvailabilityPresetItemsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<CollectionManualSortItem> CollectionManualSortItems
        {
            get { return (RelatedList<CollectionManualSortItem>)GetValue(CollectionManualSortItemsPropertyMetadata); }
            set { SetValue(CollectionManualSortItemsPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.List)]
        public RelatedList<CommissionItem> CommissionItems
        {
            get { return (RelatedList<CommissionItem>)GetValue(CommissionItemsPropertyMetadata); }
            set { SetValue(CommissionItemsPropertyMetadata, value); }
        }
    }
}
