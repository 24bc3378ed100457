/*
 * Defines the Country entity. Its columns and its three one-to-many child lists are not held in
 * fields but in the EntityBase value store, reached through GetValue and SetValue and keyed by
 * static EntityProperty descriptors. The static constructor registers one descriptor per property
 * with EntityMetadata and then calls EntityRelations.Initialize, so every descriptor exists before
 * any instance reads or writes a value. The Initialize override then gives each new instance its
 * own RelatedList for Currencies, States and Cities, with that instance as owner.
 */
namespace cyleTec.DomainModels.Commerce {
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using System;

    /// <summary>
    /// Represents a <see cref="EntityBase"/> named <see cref="Country"/>.
    /// </summary>
    public class Country : EntityBase {

        /// <summary>
        /// These descriptors are shared by all Country instances and are assigned once in the
        /// static constructor. Each one is the key that the matching accessor passes to GetValue
        /// and SetValue, so a property and its descriptor must stay paired when either is renamed
        /// or moved.
        /// </summary>
        public static EntityProperty CountryIdPropertyMetadata;
        public static EntityProperty IsoNamePropertyMetadata;
        public static EntityProperty NamePropertyMetadata;
        public static EntityProperty FullNamePropertyMetadata;
        public static EntityProperty CulturePropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty SyncTimePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        /// <summary>
        /// The three list descriptors are registered as NavigationListEntityProperty rather than
        /// DataEntityProperty, and Initialize passes them to the per-instance lists it builds.
        /// </summary>
        public static EntityProperty CurrenciesPropertyMetadata;
        public static EntityProperty StatesPropertyMetadata;
        public static EntityProperty CitiesPropertyMetadata;

        /// <summary>   
        /// Initializes a new instance of the <see cref="cyleTec.DomainModels.Commerce.Country"/> class.   
        /// </summary>  
        public Country() {
        }

        /// <summary>
        /// Initializes the associated navigationproperties.
        /// </summary>
        protected override void Initialize() {
            // The base setup runs first, then the three navigation values are replaced. Each
            // RelatedList receives this entity as owner plus its descriptor. C# runs the static
            // constructor before any instance is built, so those descriptor fields are already set
            // here.
            base.Initialize();
            this.Currencies = new RelatedList<Currency>(this, CurrenciesPropertyMetadata);
            this.States = new RelatedList<State>(this, StatesPropertyMetadata);
            this.Cities = new RelatedList<City>(this, CitiesPropertyMetadata);
        }

        /// <summary>
        /// This runs once for the type, before the first Country is created or any static member is
        /// read. The fifteen registrations follow the order of the property declarations.
        /// _Initialize comes last, after every descriptor field has been assigned.
        /// </summary>
        static Country() {
            // CountryId is the only Country registration whose third and fourth flags are both
            // true. The fourth flag is true nowhere else in this class, and it lines up with the
            // AutoIncrement attribute on the property.
            CountryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, int>("CountryId", false, true, true, "", "", null, true, false, false));
            IsoNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, string>("IsoName", true, false, false, "", "", null, true, false, false));
            // CountryId, Name, Timestamp and the columns typed DateTime or bool pass false as the
            // first flag. The remaining string columns and the nullable SyncTime pass true.
            NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, string>("Name", false, false, false, "", "", null, true, false, false));
            FullNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, string>("FullName", true, false, false, "", "", null, true, false, false));
            CulturePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, string>("Culture", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, string>("CreatedBy", true, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, string>("ModifiedBy", true, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Country, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            // The list registrations take only a name, a flag, an empty string and
            // QueryDirection.Default. The element type comes from the RelatedList type argument.
            CurrenciesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Country, RelatedList<Currency>>("Currencies", false, "", QueryDirection.Default));
            StatesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Country, RelatedList<State>>("States", false, "", QueryDirection.Default));
            CitiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<Country, RelatedList<City>>("Cities", false, "", QueryDirection.Default));
            _Initialize();
        }
        
        /// <summary>
        /// This delegates to EntityRelations.Initialize. Currency's static constructor calls the
        /// same method, so it runs once for each of these entity types that gets initialized.
        /// </summary>
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }
        
        /// <summary>
        /// The getter unboxes whatever GetValue returns to int, so the stored value must be a boxed
        /// int. A null there would make the cast throw.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int CountryId {
            get {
                return ((int)(this.GetValue(CountryIdPropertyMetadata)));
            }
            set {
                this.SetValue(CountryIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// This declares a limit of two characters, so a three-character value exceeds it. Currency
        /// declares three for its own IsoName.
        /// </summary>
        [MaxLength(2)]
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
        /// FullName allows 500 characters, against 200 for Name. Unlike Name, it is registered with
        /// the first flag true.
        /// </summary>
        [MaxLength(500)]
        public string FullName {
            get {
                return ((string)(this.GetValue(FullNamePropertyMetadata)));
            }
            set {
                this.SetValue(FullNamePropertyMetadata, value);
            }
        }
        
        [MaxLength(20)]
        public string Culture {
            get {
                return ((string)(this.GetValue(CulturePropertyMetadata)));
            }
            set {
                this.SetValue(CulturePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// CreatedBy and ModifiedBy share the 255-character limit. The registrations of both pass
        /// true as the first flag, while their paired date columns pass false.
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
        
        /// <summary>
        /// CreatedDate and ModifiedDate are non-nullable DateTime. Their getters therefore need a
        /// stored DateTime value rather than null for the cast to succeed.
        /// </summary>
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
        /// SyncTime is the only nullable date here. Its getter casts to Nullable&lt;DateTime&gt;,
        /// so a stored null comes back as null instead of throwing.
        /// </summary>
        public Nullable<DateTime> SyncTime {
            get {
                return ((Nullable<DateTime>)(this.GetValue(SyncTimePropertyMetadata)));
            }
            set {
                this.SetValue(SyncTimePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// IsDeleted is a plain bool column like the others. This class does not filter the
        /// navigation lists on it.
        /// </summary>
        public bool IsDeleted {
            get {
                return ((bool)(this.GetValue(IsDeletedPropertyMetadata)));
            }
            set {
                this.SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Timestamp is a byte array limited by MaxLength to eight elements. Its registration
        /// passes false as the first flag even though the type is a reference type.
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
        /// Assigning through this setter replaces the RelatedList that Initialize bound to this
        /// entity with whatever object is passed. The same holds for States and Cities.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<Currency> Currencies {
            get {
                return ((RelatedList<Currency>)(this.GetValue(CurrenciesPropertyMetadata)));
            }
            set {
                this.SetValue(CurrenciesPropertyMetadata, value);
            }
        }
        
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<State> States {
            get {
                return ((RelatedList<State>)(this.GetValue(StatesPropertyMetadata)));
            }
            set {
                this.SetValue(StatesPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Cities is the last descriptor-backed property, and like the other two lists it is marked
        /// OneToMany.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.OneToMany)]
        public RelatedList<City> Cities {
            get {
                return ((RelatedList<City>)(this.GetValue(CitiesPropertyMetadata)));
            }
            set {
                this.SetValue(CitiesPropertyMetadata, value);
            }
        }
    }
}
