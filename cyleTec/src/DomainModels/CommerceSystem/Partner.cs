using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// Represents an object of the <see cref = "Partner" /> entity class.
    /// </summary>
    /// <remarks>
    /// This is the entity class associated with the <see cref = "CommerceSystem.Partner" /> entity.
    /// </remarks>
    /// <seealso cref = "CommerceSystem.Partner"/>
    public class Partner: EntityBase
    {

#region Metadata

        /// <summary>
        ///  Represents the <see cref = "PartnerId" /> property metadata.
        /// </summary>
        public static EntityProperty PartnerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, int>("PartnerId", false, true, true, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Code" /> property metadata.
        /// </summary>
        public static EntityProperty CodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Code", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Name" /> property metadata.
        /// </summary>
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Name", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Email" /> property metadata.
        /// </summary>
        public static EntityProperty EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Email", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "CompanyName" /> property metadata.
        /// </summary>
        public static EntityProperty CompanyNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("CompanyName", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Address" /> property metadata.
        /// </summary>
        public static EntityProperty AddressPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Address", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Address2" /> property metadata.
        /// </summary>
        public static EntityProperty Address2PropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Address2", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "City" /> property metadata.
        /// </summary>
        public static EntityProperty CityPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("City", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Country" /> property metadata.
        /// </summary>
        public static EntityProperty CountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Country", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Program" /> property metadata.
        /// </summary>
        public static EntityProperty ProgramPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Program", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "PartnerLevel" /> property metadata.
        /// </summary>
        public static EntityProperty PartnerLevelPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("PartnerLevel", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Notes" /> property metadata.
        /// </summary>
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Notes", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "IsActive" /> property metadata.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, bool>("IsActive", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "LastUpdated" /> property metadata.
        /// </summary>
        public static EntityProperty LastUpdatedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, DateTime>("LastUpdated", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Properties" /> property metadata.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Partner, string>("Properties", true, false, false, "", "", null, true, false, false));

#endregion

#region Initialization

        /// <summary>
        /// Runs once per app domain, before the first access to any static member or the first
        /// instance of Partner. The static field initializers above run before this body, so every
        /// property metadata entry is already registered when _Initialize is called.
        /// </summary>
        static Partner()
        {
            // Kept as a separate internal method so other code in the assembly can trigger the
            // same setup without touching any Partner member.
            _Initialize();
        }

        /// <summary>
        /// Internal, so it can be called from inside the assembly. The static constructor still
        /// calls it on first use, so it may run more than once; anything it does must tolerate
        /// repeated calls.
        /// </summary>
        internal static void _Initialize() {
            // Called from the static constructors of both Partner and PartnerPromo, so whichever
            // type is used first starts this. Each type's first use calls it again.
            EntityRelations.Initialize();
        }

#endregion

#region Properties

        /// <summary>
        /// Gets or sets the value of the Partner Id.
        /// </summary>
        [PrimaryKeyAttribute]
        [AutoIncrementAttribute]
        public int PartnerId {
            // GetValue returns object, and the cast unboxes it. If the stored value is null, the
            // cast throws NullReferenceException. A boxed value of another numeric type, such as
            // long, throws InvalidCastException. The metadata is registered as int, so the setter
            // keeps the stored type matching.
            get { return (int)(GetValue(PartnerIdPropertyMetadata)); }
            // Writes go through SetValue with the shared static metadata rather than a backing
            // field. All Partner instances use the same metadata object, and each instance holds
            // its own value.
            set { SetValue(PartnerIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Partner Code.
        /// </summary>
        /// <example>
        /// PC000899
        /// </example>
        [MaxLengthAttribute(50)]
        public string Code {
            // A plain reference cast, so a null stored value comes back as null instead of
            // throwing. Callers must handle a null Code.
            get { return (string)(GetValue(CodePropertyMetadata)); }
            // MaxLength(50) is only an attribute here; this setter itself does no length check. A
            // longer value such as "PC000899…" past 50 characters is accepted at this point.
            set { SetValue(CodePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Name.
        /// </summary>
        [MaxLengthAttribute(255)]
        public string Name {
            // Returns null when no value has been set. Treat Name as possibly null even though the
            // attribute limits it to 255 characters.
            get { return (string)(GetValue(NamePropertyMetadata)); }
            set { SetValue(NamePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Email.
        /// </summary>
        [MaxLengthAttribute(255)]
        public string Email {
            get { return (string)(GetValue(EmailPropertyMetadata)); }
            set { SetValue(EmailPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the CompanyName.
        /// </summary>
        [MaxLengthAttribute(255)]
        public string CompanyName {
            // CompanyName is registered with true in the second argument, where most of the other
            // text fields have false. Keep this getter null-tolerant in either case.
            get { return (string)(GetValue(CompanyNamePropertyMetadata)); }
            set { SetValue(CompanyNamePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Address.
        /// </summary>
        [MaxLengthAttribute(512)]
        public string Address {
            // Address allows up to 512 characters, twice the 255 of Name or City. Storage sized
            // for the other fields may not fit it.
            get { return (string)(GetValue(AddressPropertyMetadata)); }
            set { SetValue(AddressPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Address2.
        /// </summary>
        [MaxLengthAttribute(512)]
        public string Address2 {
            // Address2 shares Address's 512 limit and is registered with true in the second
            // argument, like the other optional-looking fields.
            get { return (string)(GetValue(Address2PropertyMetadata)); }
            set { SetValue(Address2PropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the City.
        /// </summary>
        [MaxLengthAttribute(255)]
        public string City {
            get { return (string)(GetValue(CityPropertyMetadata)); }
            set { SetValue(CityPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Country.
        /// </summary>
        /// <example>
        /// South Africa
        /// </example>
        [MaxLengthAttribute(255)]
        public string Country {
            // The example "South Africa" shows the country is stored as free text, not as a code.
            // Comparisons must match the exact string.
            get { return (string)(GetValue(CountryPropertyMetadata)); }
            set { SetValue(CountryPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Program.
        /// </summary>
        /// <example>
        /// MKP
        /// </example>
        [MaxLengthAttribute(50)]
        public string Program {
            // Program is free text up to 50 characters, for example "MKP". Any lookup keyed on it
            // depends on exact spelling.
            get { return (string)(GetValue(ProgramPropertyMetadata)); }
            set { SetValue(ProgramPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the PartnerLevel.
        /// </summary>
        /// <example>
        /// Vendor
        /// </example>
        [MaxLengthAttribute(50)]
        public string PartnerLevel {
            // PartnerLevel, for example "Vendor", is stored as a string rather than an enum. New
            // levels need no schema change, but typos are not caught.
            get { return (string)(GetValue(PartnerLevelPropertyMetadata)); }
            set { SetValue(PartnerLevelPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Notes.
        /// </summary>
        /// <example>
        /// Preferred Partner
        /// </example>
        public string Notes {
            // Notes has no MaxLength attribute, unlike the other text fields, so its length is not
            // limited here.
            get { return (string)(GetValue(NotesPropertyMetadata)); }
            set { SetValue(NotesPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Is Active.
        /// </summary>
        public bool IsActive {
            // Unboxing to bool throws if nothing has been stored yet and GetValue returns null. A
            // default must exist before the first read.
            get { return (bool)(GetValue(IsActivePropertyMetadata)); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Last Updated.
        /// </summary>
        /// <example>
        /// 6/9/2015 11:41:03 PM
        /// </example>
        public DateTime LastUpdated {
            // DateTime is a value type, so this cast has the same null rule as IsActive. The
            // stored value carries its own Kind. Nothing here converts between local time and UTC.
            get { return (DateTime)(GetValue(LastUpdatedPropertyMetadata)); }
            set { SetValue(LastUpdatedPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Properties.
        /// </summary>
        /// <example>
        /// {
        ///     value : {
        ///     
        ///         a : x,
        ///         
        ///         b : y
        ///     }
        /// }
        /// </example>
        public string Properties {
            // Holds a serialized text blob, as in the example, with no length limit or parsing
            // here. Readers must parse and validate it themselves.
            get { return (string)(GetValue(PropertiesPropertyMetadata)); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }

#endregion

    }
}
