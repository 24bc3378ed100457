/*
 * Defines the Currency entity, built the same way as Country: static EntityProperty descriptors,
 * registered in the static constructor, key the GetValue and SetValue calls of every property. A
 * nullable CountryId foreign key and a many-to-one Country navigation property link each currency
 * to zero or one country, the counterpart of Country's Currencies list. Unlike Country, it
 * overrides no Initialize and holds no list. Its key also carries no AutoIncrement attribute.
 */
namespace cyleTec.DomainModels.Commerce {
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using System;

    /// <summary>
    /// Represents a <see cref="EntityBase"/> named <see cref="Currency"/>.
    /// </summary>
    public class Currency : EntityBase {

        /// <summary>
        /// There are fifteen descriptors, one per property below, each assigned once by the static
        /// constructor. CountryIdPropertyMetadata here is a separate registration from
        /// Country.CountryIdPropertyMetadata, even though both describe a property named CountryId.
        /// </summary>
        public static EntityProperty CurrencyIdPropertyMetadata;
        public static EntityProperty CountryIdPropertyMetadata;
        public static EntityProperty IsoNamePropertyMetadata;
        public static EntityProperty NamePropertyMetadata;
        public static EntityProperty SymbolPropertyMetadata;
        public static EntityProperty IsActivePropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty Iso4217PropertyMetadata;
        public static EntityProperty CountryPropertyMetadata;

        /// <summary>
        /// This registers the fourteen data descriptors and the Country navigation descriptor, then
        /// calls _Initialize last. C# runs it once before Currency is first used, so the
        /// descriptors are in place before any accessor runs.
        /// </summary>
        static Currency() {
            // CurrencyId sets the third flag, like Country's key, but leaves the fourth false.
            // That matches the absence of an AutoIncrement attribute on the property.
            CurrencyIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, int>("CurrencyId", false, true, false, "", "", null, true, false, false));
            // CountryId is typed Nullable<int> and is the only registration in either class that
            // passes a non-empty fifth argument. That argument is "Country", the same name as the
            // navigation property and as the third argument of its ForeignKey attribute.
            CountryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, Nullable<int>>("CountryId", true, false, false, "Country", "", null, true, false, false));
            IsoNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, string>("IsoName", true, false, false, "", "", null, true, false, false));
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, string>("Name", false, false, false, "", "", null, true, false, false));
            SymbolPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, string>("Symbol", true, false, false, "", "", null, true, false, false));
            IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, bool>("IsActive", false, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, string>("CreatedBy", true, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, string>("ModifiedBy", true, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            // Iso4217 sits beside IsoName as a second string code column. Both pass true as the
            // first flag.
            Iso4217PropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Currency, string>("Iso4217", true, false, false, "", "", null, true, false, false));
            // This is the only scalar navigation. It uses NavigationScalarEntityProperty and
            // QueryDirection.Required, whereas Country's three lists use QueryDirection.Default.
            CountryPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Currency, Country>("Country", false, "", QueryDirection.Required));
            _Initialize();
        }
        
        /// <summary>
        /// This makes the same call as Country._Initialize. Whichever of the two types is
        /// initialized first triggers it, and the other triggers it again.
        /// </summary>
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// No AutoIncrement attribute appears here, so the key is not declared auto-incrementing as
        /// Country's is.
        /// </summary>
        [PrimaryKey]
        public int CurrencyId {
            get {
                return ((int)(this.GetValue(CurrencyIdPropertyMetadata)));
            }
            set {
                this.SetValue(CurrencyIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// The ForeignKey attribute names Country's CountryId as the target column, Country as the
        /// navigation property and FK_Currencies_Countries as the constraint. Because the property
        /// is nullable, null is a permitted value.
        /// </summary>
        [ForeignKey(typeof(Country), "CountryId", "Country", Name="FK_Currencies_Countries")]
        public Nullable<int> CountryId {
            get {
                // The Nullable<int> cast lets a stored null come back as null, unlike the int cast
                // on Country's key.
                return ((Nullable<int>)(this.GetValue(CountryIdPropertyMetadata)));
            }
            set {
                this.SetValue(CountryIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// IsoName is limited to three characters here, versus two on Country.
        /// </summary>
        [MaxLength(3)]
        public string IsoName {
            get {
                return ((string)(this.GetValue(IsoNamePropertyMetadata)));
            }
            set {
                this.SetValue(IsoNamePropertyMetadata, value);
            }
        }
        
        [MaxLength(200)]
        public string Name {
            get {
                return ((string)(this.GetValue(NamePropertyMetadata)));
            }
            set {
                this.SetValue(NamePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Symbol allows up to 20 characters. Like IsoName it is registered with the first flag
        /// true, unlike Name.
        /// </summary>
        [MaxLength(20)]
        public string Symbol {
            get {
                return ((string)(this.GetValue(SymbolPropertyMetadata)));
            }
            set {
                this.SetValue(SymbolPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// IsActive exists only on Currency. It is a non-nullable bool, so its getter needs a
        /// stored bool for the cast to succeed.
        /// </summary>
        public bool IsActive {
            get {
                return ((bool)(this.GetValue(IsActivePropertyMetadata)));
            }
            set {
                this.SetValue(IsActivePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// CreatedBy, CreatedDate, ModifiedBy and ModifiedDate repeat Country's audit columns with
        /// the same types, flags and 255-character limits.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy {
            get {
                return ((string)(this.GetValue(CreatedByPropertyMetadata)));
            }
            set {
                this.SetValue(CreatedByPropertyMetadata, value);
            }
        }
        
        public DateTime CreatedDate {
            get {
                return ((DateTime)(this.GetValue(CreatedDatePropertyMetadata)));
            }
            set {
                this.SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public string ModifiedBy {
            get {
                return ((string)(this.GetValue(ModifiedByPropertyMetadata)));
            }
            set {
                this.SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        
        public DateTime ModifiedDate {
            get {
                return ((DateTime)(this.GetValue(ModifiedDatePropertyMetadata)));
            }
            set {
                this.SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// As on Country, this nullable getter returns null for a stored null instead of throwing.
        /// </summary>
        public Nullable<DateTime> SyncTime {
            get {
                return ((Nullable<DateTime>)(this.GetValue(SyncTimePropertyMetadata)));
            }
            set {
                this.SetValue(SyncTimePropertyMetadata, value);
            }
        }
        
        public bool IsDeleted {
            get {
                return ((bool)(this.GetValue(IsDeletedPropertyMetadata)));
            }
            set {
                this.SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Timestamp is limited to eight elements, the same as on Country.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp {
            get {
                return ((byte[])(this.GetValue(TimestampPropertyMetadata)));
            }
            set {
                this.SetValue(TimestampPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Iso4217 allows five characters, two more than IsoName.
        /// </summary>
        [MaxLength(5)]
        public string Iso4217 {
            get {
                return ((string)(this.GetValue(Iso4217PropertyMetadata)));
            }
            set {
                this.SetValue(Iso4217PropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Setting Country writes only the navigation value through SetValue. This class does not
        /// itself copy the country's CountryId into the CountryId property.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Country Country {
            get {
                return ((Country)(this.GetValue(CountryPropertyMetadata)));
            }
            set {
                this.SetValue(CountryPropertyMetadata, value);
            }
        }
        
        /// <summary>   
        /// Initializes a new instance of the <see cref="cyleTec.DomainModels.Commerce.Currency"/> class.   
        /// </summary>  
        public Currency() {
        }
    }
}
