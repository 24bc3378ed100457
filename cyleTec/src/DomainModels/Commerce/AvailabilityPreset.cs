/*
 * Defines a stored entity whose column values live in the EntityBase value store rather than in
 * instance fields. Each public property reads and writes through GetValue and SetValue, keyed by a
 * static EntityProperty registered once per column. The static field initializers register every
 * column and the item collection, and only after that does the static constructor call
 * EntityRelations.Initialize. Each instance's Initialize binds its own AvailabilityPresetItems
 * list. The Properties column holds JSON text, and PropertiesModel parses it into a typed model on
 * first read and writes an assigned model back as JSON.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class AvailabilityPreset : EntityBase
    {
		/// <summary>
		/// Primary key registration, the only one here with isPrimaryKey true, paired with the
		/// [PrimaryKey] attribute on AvailabilityPresetId. Every registration in this class passes
		/// the same name as the CLR property it backs, and the getter and setter below look the
		/// value up by this field.
		/// </summary>
		public static EntityProperty AvailabilityPresetIdPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.Guid>(
					"AvailabilityPresetId", // propertyName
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
		/// Name is a required string, with its 255-character limit declared by the MaxLength
		/// attribute on the property rather than here.
		/// </summary>
		public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.String>(
					"Name", // propertyName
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
		/// Note and Properties are the only strings registered as nullable. Properties carries no
		/// MaxLength because it stores free-length JSON for PropertiesModel.
		/// </summary>
		public static EntityProperty NotePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.String>(
					"Note", // propertyName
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
		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.String>(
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
		/// IsActive, IsDeleted, VisiblePos and VisibleOnline are registered identically:
		/// non-nullable booleans with pageable on and synchronizable and cacheable off.
		/// </summary>
		public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.Boolean>(
					"IsActive", // propertyName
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
		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.Boolean>(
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
		public static EntityProperty VisiblePosPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.Boolean>(
					"VisiblePos", // propertyName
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
		public static EntityProperty VisibleOnlinePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.Boolean>(
					"VisibleOnline", // propertyName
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
		/// The four audit columns, CreatedBy, CreatedDate, ModifiedBy and ModifiedDate, are all
		/// non-nullable, so the dates are plain DateTime values, not DateTime?.
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.String>(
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
				new DataEntityProperty<AvailabilityPreset, System.DateTime>(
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
				new DataEntityProperty<AvailabilityPreset, System.String>(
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
				new DataEntityProperty<AvailabilityPreset, System.DateTime>(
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
		/// SyncTime is the only nullable date here. Unlike SerialNumber, this class does not
		/// register it as a synchronization property in _Initialize.
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.DateTime?>(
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
		/// Timestamp is a non-nullable byte array whose 8-byte limit is declared on the property.
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
				new DataEntityProperty<AvailabilityPreset, System.Byte[]>(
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
		/// The item collection is registered as a navigation list with ascending sort, not as a
		/// data column. It has no value of its own until Initialize assigns a RelatedList.
		/// </summary>
		public static EntityProperty AvailabilityPresetItemsPropertyMetadata = EntityMetadata.Register(
				new NavigationListEntityProperty<AvailabilityPreset, RelatedList<AvailabilityPresetItem>>(
					"AvailabilityPresetItems", // propertyName
					false, // isForeignKey
					"", // relationshipName
					QueryDirection.Ascending // sortDirection
				));

		/// <summary>
		/// C# runs all static field initializers before the static constructor body, so every
		/// EntityMetadata.Register call above has completed by the time relations are initialized.
		/// </summary>
		static AvailabilityPreset()
		{
			_Initialize();
		}

		/// <summary>
		/// Internal, so code elsewhere in the assembly can trigger the same relation setup without
		/// waiting for the static constructor.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}

		#region Properties
        [PrimaryKey]
		public System.Guid AvailabilityPresetId
        {
            // Each getter casts the stored object back to the declared type, so the generic type
            // in the matching registration, Guid here, has to stay in step with the property type.
            get { return (System.Guid)GetValue(AvailabilityPresetIdPropertyMetadata); }
            set { SetValue(AvailabilityPresetIdPropertyMetadata, value); }
        }
        [MaxLength(255)]
		public System.String Name
        {
            get { return (System.String)GetValue(NamePropertyMetadata); }
            set { SetValue(NamePropertyMetadata, value); }
        }
        [MaxLength(2000)]
		public System.String Note
        {
            get { return (System.String)GetValue(NotePropertyMetadata); }
            set { SetValue(NotePropertyMetadata, value); }
        }
		public System.String Properties
        {
            get { return (System.String)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
		public System.Boolean IsActive
        {
            get { return (System.Boolean)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }
		public System.Boolean IsDeleted
        {
            get { return (System.Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }
		public System.Boolean VisiblePos
        {
            get { return (System.Boolean)GetValue(VisiblePosPropertyMetadata); }
            set { SetValue(VisiblePosPropertyMetadata, value); }
        }
		public System.Boolean VisibleOnline
        {
            get { return (System.Boolean)GetValue(VisibleOnlinePropertyMetadata); }
            set { SetValue(VisibleOnlinePropertyMetadata, value); }
        }
        [MaxLength(255)]
		public System.String CreatedBy
        {
            get { return (System.String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        } 
        /// <summary>
        /// The three date properties are marked for UTC serialization, so values assigned here are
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
        [MaxLength(8)]
		public System.Byte[] Timestamp
        {
            get { return (System.Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }
		/// <summary>
		/// The collection is marked as a subordinate collection, whereas SerialNumber's
		/// single-entity navigations use Normal.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.SubordinateCollection)]
        public RelatedList<AvailabilityPresetItem> AvailabilityPresetItems
		{
            get { return (RelatedList<AvailabilityPresetItem>)GetValue(AvailabilityPresetItemsPropertyMetadata); }
            set { SetValue(AvailabilityPresetItemsPropertyMetadata, value); }
		}
		#endregion

		/// <summary>
		/// The base initialization runs first, and then a RelatedList bound to this entity and its
		/// metadata is stored. After Initialize, the collection is therefore a list owned by this
		/// instance rather than null.
		/// </summary>
		protected override void Initialize()
        {
			base.Initialize();
            this.AvailabilityPresetItems = new RelatedList<AvailabilityPresetItem>(this, AvailabilityPresetItemsPropertyMetadata);
        }
			
		#region JSON Objects
		/// <summary>
		/// A null value here means the model has not been built yet. Once built, it is reused on
		/// every read until the setter replaces it.
		/// </summary>
		AvailabilityPresetPropertyModel _propertiesModel;
        [IgnoreDataMember]
        public AvailabilityPresetPropertyModel PropertiesModel{
            get {
                if (_propertiesModel == null)
                {
                    // Properties is read once into a local, so the emptiness check and the parse
                    // see the same string.
                    var propertiesString = this.Properties;
                    if (!string.IsNullOrEmpty(propertiesString))
                    {
                        // A parse failure is swallowed. For example, if Properties is "{bad", the
                        // catch leaves the cache null and the fallback below supplies a new model,
                        // while the stored text stays unchanged until a model is assigned.
                        try
                        {
                            _propertiesModel = Intersoft.Fensalix.SimpleJson.DeserializeObject<AvailabilityPresetPropertyModel>(propertiesString);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // This covers three cases: an empty or null Properties, a failed parse, and a
                    // parse that yields null. In each case readers get a usable default model
                    // instead of null.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new AvailabilityPresetPropertyModel();
                    }
                }
                // Because the cache is filled once, a later direct write to Properties is not seen
                // through this getter.
                return _propertiesModel;
            }
            set {
                // This is a reference comparison, so assigning the same instance the getter
                // returned is skipped. Edits made on that instance reach Properties only when a
                // different instance is assigned.
                if (_propertiesModel != value)
                {
                    _propertiesModel = value;
                    // Assigning null sets Properties to null, so the next read of the getter
                    // builds a fresh empty model.
                    this.Properties = _propertiesModel != null ? Intersoft.Fensalix.SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }
		#endregion
    }
}
