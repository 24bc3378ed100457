/*
 * Defines a shipping rate entity whose columns are registered as static property metadata and read
 * and written through GetValue and SetValue, with a ManyToOne link to a shipping country. The
 * rate's settings are kept as JSON text in Properties, and the Type string decides which model
 * class PropertiesModel parses that text into. The parsed model is cached in a private field.
 * Writing a model serializes it back into Properties, and the OnPropertyChanged override drops the
 * cache when Properties, Type or PropertiesModel change, so the next read parses again.
 */
#region

using System;
using System.Runtime.Serialization;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

#endregion

namespace cyleTec.DomainModels.Commerce
{
    #region Business Classes

    public class ShippingRate : EntityBase
    {
        #region PropertiesModel (member)

        /// <summary>
        /// Holds the parsed settings. It is null when nothing has been parsed yet, when
        /// OnPropertyChanged has cleared it, or when null was assigned through the setter.
        /// </summary>
        private ShippingRatePropertyModel _propertiesModel;

        #endregion

        /// <summary>
        /// Each field below registers one column with EntityMetadata when the type is initialized.
        /// The accessors pass these objects to GetValue and SetValue, so every column value is
        /// reached through its metadata rather than a backing field. None of the columns allow sort
        /// expressions.
        /// </summary>
        public static EntityProperty ShippingRateIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, Guid>(
                "ShippingRateId",
                isNullable: false,
                isPrimaryKey: true,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        /// <summary>
        /// The navigation name ties this key column to the ShippingCountry navigation metadata
        /// registered at the end of the list and to the ForeignKey attribute on ShippingCountryId.
        /// </summary>
        public static EntityProperty ShippingCountryIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, Guid>(
                "ShippingCountryId",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                navigationPropertyName: "ShippingCountry",
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, string>(
                "Name",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, string>(
                "Type",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        /// <summary>
        /// This is the only nullable string column. It holds the JSON text that PropertiesModel
        /// parses, and when the text is null or empty, PropertiesModel skips parsing.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, string>(
                "Properties",
                isNullable: true,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, string>(
                "CreatedBy",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register
            (new DataEntityProperty<ShippingRate, DateTime>(
                "CreatedDate",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, string>(
                "ModifiedBy",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register
            (new DataEntityProperty<ShippingRate, DateTime>(
                "ModifiedDate",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        /// <summary>
        /// SyncTime is the only date registered as nullable, so a row without a value reads back as
        /// null rather than a default date.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, DateTime?>(
                "SyncTime",
                isNullable: true,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, bool>(
                "IsDeleted",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<ShippingRate, byte[]>(
                "Timestamp",
                isNullable: false,
                isPrimaryKey: false,
                isReadOnly: false,
                canBeQueried: true,
                allowSortExpressions: false));

        /// <summary>
        /// Navigation metadata for the country link, set up to be queried in both directions.
        /// </summary>
        public static EntityProperty ShippingCountryPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<ShippingRate, ShippingCountry>(
                "ShippingCountry",
                isReadOnly: false,
                inversePropertyName: "",
                relationDirection: QueryDirection.Both));

        /// <summary>
        /// C# runs the static field initializers above before this body, so every metadata object
        /// is registered before EntityRelations.Initialize is called.
        /// </summary>
        static ShippingRate()
        {
            _Initialize();
        }

        /// <summary>
        /// IgnoreDataMember keeps the parsed model out of data-contract serialization, so only the
        /// Properties text is carried.
        /// </summary>
        [IgnoreDataMember]
        public ShippingRatePropertyModel PropertiesModel
        {
            get
            {
                // Parsing happens only when nothing is cached and there is text to parse. With
                // null or empty text the getter returns the cache as it is, which is normally
                // null.
                if (_propertiesModel == null && !String.IsNullOrEmpty(Properties))
                {
                    // Any exception thrown while deserializing malformed text is swallowed. The
                    // cache stays null, so the fallback below applies.
                    try
                    {
                        // Type is matched case-sensitively against five fixed strings. For
                        // example, Type "weight" parses the text as ShippingRateWeightModel, while
                        // "Weight" or any unknown value matches no branch and leaves the cache
                        // null.
                        if (Type == "free")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateFreeModel>(Properties);
                        }
                        else if (Type == "price")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRatePriceModel>(Properties);
                        }
                        else if (Type == "weight")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateWeightModel>(Properties);
                        }
                        else if (Type == "integrated")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateIntegratedModel>(Properties);
                        }
                        else if (Type == "distance")
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<ShippingRateDistanceModel>(Properties);
                        }
                    }
                    catch
                    {
                    }

                    // This fallback covers an unknown Type or a failed parse. An empty base model
                    // is cached but not written back, so Properties keeps its original text.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new ShippingRatePropertyModel();
                    }
                }
                return _propertiesModel;
            }
            set
            {
                // This is a reference comparison, so assigning the cached instance again does
                // nothing. Edits made inside an already cached model are not serialized until a
                // different instance is assigned.
                if (_propertiesModel != value)
                {
                    // The model is serialized before it is cached. If SetValue raises the
                    // Properties change notification synchronously, the OnPropertyChanged override
                    // clears the cache, and the next line then restores the new model. Assigning
                    // null stores null text.
                    Properties = value != null ? SimpleJson.SerializeObject(value) : null;
                    _propertiesModel = value;
                }
            }
        }

        /// <summary>
        /// Called from the static constructor. Because it is internal, other code in the assembly
        /// can call it as well.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        [PrimaryKey]
        public System.Guid ShippingRateId
        {
            get
            {
                return (System.Guid)GetValue(ShippingRateIdPropertyMetadata);
            }
            set
            {
                SetValue(ShippingRateIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// The attribute names the key column, the navigation property and the constraint that link
        /// a rate to one ShippingCountry. It must agree with the navigation name given in
        /// ShippingCountryIdPropertyMetadata.
        /// </summary>
        [ForeignKey(typeof(ShippingCountry), "ShippingCountryId", "ShippingCountry", Name = "FK_ShippingRates_ShippingCountries")]
        public System.Guid ShippingCountryId
        {
            get
            {
                return (System.Guid)GetValue(ShippingCountryIdPropertyMetadata);
            }
            set
            {
                SetValue(ShippingCountryIdPropertyMetadata, value);
            }
        }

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

        /// <summary>
        /// Type selects the parser used by PropertiesModel. All five recognized values fit within
        /// MaxLength 20, and changing Type clears the cached model through OnPropertyChanged.
        /// </summary>
        [MaxLength(20)]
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

        /// <summary>
        /// Writing this raw text directly also clears the cached model through OnPropertyChanged,
        /// so PropertiesModel parses the new text on its next read.
        /// </summary>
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
        /// Many rates point to one country. This object and ShippingCountryId describe the same
        /// link, joined by the ForeignKey attribute.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public ShippingCountry ShippingCountry
        {
            get
            {
                return (ShippingCountry)GetValue(ShippingCountryPropertyMetadata);
            }
            set
            {
                SetValue(ShippingCountryPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Clears the cached model when the notification names "PropertiesModel", "Properties" or
        /// "Type", so the next read of the getter parses the current stored text again.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == "PropertiesModel" || propertyName == "Properties" || propertyName == "Type")
            {
                _propertiesModel = null;
            }
            // The base notification runs after the cache is cleared, so a handler that reads
            // PropertiesModel during the notification gets a fresh parse of the current text.
            base.OnPropertyChanged(propertyName);
        }
    }

    #endregion
}
