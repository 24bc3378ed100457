/*
 * Defines a stored serial-number entity that links one product and one outlet, and optionally a
 * supplier, and owns a list of transaction records. Column values are held in the EntityBase value
 * store through static EntityProperty registrations, which C# evaluates before the static
 * constructor runs. _Initialize then sets up entity relations and registers SyncTime as this
 * type's synchronization property. Each instance's Initialize binds its own transaction list. The
 * Properties column stores JSON that PropertiesModel parses lazily and re-serializes whenever a
 * non-null model is assigned.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
	public class SerialNumber : EntityBase
	{
		/// <summary>
		/// Primary key registration, the only one here with isPrimaryKey true. As with every
		/// registration in this class, its name matches the CLR property it backs.
		/// </summary>
		public static EntityProperty SerialNumberIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.Guid>(
					"SerialNumberId", // propertyName
					false, // nullable
					true, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// ProductId and OutletId are non-nullable Guids that name their relationships, "Product"
		/// and "Outlet", and match the ForeignKey attributes on the properties below. A serial
		/// number therefore always carries both identifiers.
		/// </summary>
		public static EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.Guid>(
					"ProductId", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"Product", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.Guid>(
					"OutletId", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"Outlet", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// Status is a required string, limited to 50 characters by its MaxLength attribute.
		/// </summary>
		public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.String>(
					"Status", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// Properties is nullable and unbounded because it holds JSON for PropertiesModel.
		/// </summary>
		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.String>(
					"Properties", // propertyName
					true, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// CreatedBy, CreatedDate, ModifiedBy and ModifiedDate are non-nullable, so the dates are
		/// plain DateTime values.
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.String>(
					"CreatedBy", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.DateTime>(
					"CreatedDate", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.String>(
					"ModifiedBy", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.DateTime>(
					"ModifiedDate", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// SyncTime is nullable here, but it is still the column named in
		/// RegisterSynchronizationProperty inside _Initialize.
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.DateTime?>(
					"SyncTime", // propertyName
					true, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// IsDeleted is a non-nullable boolean, registered with the same flags as the other data
		/// columns.
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.Boolean>(
					"IsDeleted", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// Timestamp is a non-nullable byte array, limited to 8 bytes by the attribute on the
		/// property.
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.Byte[]>(
					"Timestamp", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// Number is a required string. Its 100-character limit is declared on the property.
		/// </summary>
		public static EntityProperty NumberPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.String>(
					"Number", // propertyName
					false, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// Unlike ProductId and OutletId, SupplierId is a nullable Guid registered as nullable, so
		/// a serial number may have no supplier. It still names the "Supplier" relationship.
		/// </summary>
		public static EntityProperty SupplierIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<SerialNumber, System.Guid?>(
					"SupplierId", // propertyName
					true, // nullable
					false, // isPrimaryKey
					false, // isForeignKey
					"Supplier", // relationshipName
					"", // foreignPropertyName
					null, // defaultValue
                    true, // pageable
					false, // synchronizable
					false // cacheable
				));    
		/// <summary>
		/// Outlet, Product and Supplier are single-entity navigations registered with
		/// QueryDirection.DoesNotMatter, since there is no order to apply to one related entity.
		/// </summary>
		public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<SerialNumber, Outlet>(
					"Outlet", // propertyName
					false, // isForeignKey
					"", // relationshipName
					QueryDirection.DoesNotMatter // sortDirection
				));    
		public static EntityProperty ProductPropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<SerialNumber, Product>(
					"Product", // propertyName
					false, // isForeignKey
					"", // relationshipName
					QueryDirection.DoesNotMatter // sortDirection
				));
		/// <summary>
		/// The transaction list is the only collection navigation here. It is registered with
		/// ascending sort and gets its RelatedList in Initialize.
		/// </summary>
		public static EntityProperty SerialNumberTransactionsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<SerialNumber, RelatedList<SerialNumberTransaction>>(
					"SerialNumberTransactions", // propertyName
					false, // isForeignKey
					"", // relationshipName
					QueryDirection.Ascending // sortDirection
				));    
		public static EntityProperty SupplierPropertyMetadata = EntityMetadata.Register(
				new NavigationScalarEntityProperty<SerialNumber, Supplier>(
					"Supplier", // propertyName
					false, // isForeignKey
					"", // relationshipName
					QueryDirection.DoesNotMatter // sortDirection
				));

		/// <summary>
		/// By C# rules, all the Register calls in the field initializers above finish before this
		/// body calls _Initialize.
		/// </summary>
		static SerialNumber()
		{
			_Initialize();
		}

		/// <summary>
		/// Internal, so other code in the assembly can rerun the same setup.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
			// The property is identified by the string "SyncTime". Renaming SyncTime or its
			// registration without updating this literal would break the link.
			EntityMetadata.RegisterSynchronizationProperty(typeof(SerialNumber), "SyncTime");
		}

		#region Properties
        [PrimaryKey]
		public System.Guid SerialNumberId
        {
            get { return (System.Guid)GetValue(SerialNumberIdPropertyMetadata); }
            set { SetValue(SerialNumberIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// The constraint named in this attribute ties ProductId to Product's ProductId, and it
        /// uses the same relationship name as the registration.
        /// </summary>
        [ForeignKey(typeof(Product), "ProductId", "Product", Name="FK_SerialNumbers_Products")]
		public System.Guid ProductId
        {
            get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// The same pattern applies here, linking OutletId to Outlet's OutletId.
        /// </summary>
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name="FK_SerialNumbers_Outlets")]
		public System.Guid OutletId
        {
            get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }
        /// <summary>
        /// Status is capped at 50 characters. This limit sits only on the property, not in the
        /// registration.
        /// </summary>
        [MaxLength(50)]
		public System.String Status
        {
            get { return (System.String)GetValue(StatusPropertyMetadata); }
            set { SetValue(StatusPropertyMetadata, value); }
        }
		public System.String Properties
        {
            get { return (System.String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        [MaxLength(255)]
		public System.String CreatedBy
        {
            get { return (System.String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        } 
        
        /// <summary>
        /// The three date properties are marked for UTC serialization, so assigned values are
        /// expected to be in UTC.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        } 
        [MaxLength(255)]
		public System.String ModifiedBy
        {
            get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        } 
        
        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        } 
        
        [DateTimeSerialization(DateTimeKind.Utc)]
		public System.DateTime? SyncTime
        {
            get { return (System.DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        } 
		public System.Boolean IsDeleted
        {
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        } 
        [MaxLength(8)]
		public System.Byte[] Timestamp
        {
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        } 
        /// <summary>
        /// Number is capped at 100 characters.
        /// </summary>
        [MaxLength(100)]
		public System.String Number
        {
            get { return (System.String)GetValue(NumberPropertyMetadata); }
            set { SetValue(NumberPropertyMetadata, value); }
        } 
        
        /// <summary>
        /// This is a nullable foreign key, so the Supplier navigation may be empty while Product
        /// and Outlet are expected.
        /// </summary>
        [ForeignKey(typeof(Supplier), "SupplierId", "Supplier", Name="FK_SerialNumbers_Suppliers")]
		public System.Guid? SupplierId
        {
            get { return (System.Guid?)GetValue(SupplierIdPropertyMetadata); }
            set { SetValue(SupplierIdPropertyMetadata, value); }
        }
        
		/// <summary>
		/// Each navigation getter casts to its entity type, so the type in the matching
		/// registration has to stay in step with it.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Normal)]
        public Outlet Outlet
		{
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
		}
        
		[NavigationProperty(NavigationPropertyType.Normal)]
        public Product Product
		{
            get { return (Product)GetValue(ProductPropertyMetadata); }
            set { SetValue(ProductPropertyMetadata, value); }
		}
		/// <summary>
		/// This collection is marked as subordinate, unlike the three Normal navigations above it.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.SubordinateCollection)]
        public RelatedList<SerialNumberTransaction> SerialNumberTransactions
		{
            get { return (RelatedList<SerialNumberTransaction>)GetValue(SerialNumberTransactionsPropertyMetadata); }
            set { SetValue(SerialNumberTransactionsPropertyMetadata, value); }
		}
		[NavigationProperty(NavigationPropertyType.Normal)]
		public Supplier Supplier
		{
            get { return (Supplier)GetValue(SupplierPropertyMetadata); }
            set { SetValue(SupplierPropertyMetadata, value); }
		}
		#endregion

        /// <summary>
        /// The base initialization runs first, and then a RelatedList bound to this entity and its
        /// metadata is assigned. After Initialize, SerialNumberTransactions is therefore not null.
        /// </summary>
        protected override void Initialize()
        {
			base.Initialize();
            this.SerialNumberTransactions = new RelatedList<SerialNumberTransaction>(this, SerialNumberTransactionsPropertyMetadata);
        }
        
		#region JSON Objects
		/// <summary>
		/// A null value means the model has not been built yet. Once built, it is reused until the
		/// setter replaces it, and a later direct write to Properties is not reflected here.
		/// </summary>
		SerialNumberPropertiesModel _propertiesModel;
        [IgnoreDataMember]
        public SerialNumberPropertiesModel PropertiesModel{
            get {
                if (_propertiesModel == null)
                {
                    // Properties is read through GetValue twice, once here and once for the parse,
                    // rather than once into a local.
                    if (!string.IsNullOrEmpty(Properties))
                    {
                        // Any deserialization exception is swallowed. For example, invalid text
                        // such as "{bad" leaves the cache null and falls through to the default
                        // model, and Properties keeps the invalid text.
                        try
                        {
                            _propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<SerialNumberPropertiesModel>(Properties);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // This covers empty or null Properties, a failed parse and a null parse
                    // result, so readers always receive a model.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new SerialNumberPropertiesModel();
                    }
                }
                return _propertiesModel;
            }
            // Only assignment writes back to Properties. Edits made on the returned model are not
            // stored until a model is assigned again, and assigning null while the cached model is
            // already null is skipped.
            set {
                // The condition is false only when both value and the cache are null. Assigning
                // the same non-null instance therefore serializes it again each time, so
                // reassigning the model returned by the getter writes its edits back to
                // Properties.
                if (_propertiesModel != value || value != null)
                {
                    _propertiesModel = value;
                    // A null assignment stores null in Properties. The next getter read then finds
                    // the cache null and builds an empty default model.
                    this.Properties = _propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }
		#endregion
	}
}
