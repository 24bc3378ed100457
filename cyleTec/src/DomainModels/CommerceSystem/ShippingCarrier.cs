/*
 * Defines a shipping carrier entity that keeps no backing fields: every value lives in the
 * EntityBase store, keyed by the EntityProperty object that EntityMetadata.Register returns for
 * it. Each CLR property is a thin wrapper that reads and writes through GetValue and SetValue with
 * that key. C# runs static field initializers in textual order before the static constructor body.
 * So all registrations below are complete before _Initialize hands control to the
 * EntityRelations.Initialize call shared with the other entity types in this namespace.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;


namespace cyleTec.DomainModels.CommerceSystem
{
    public class ShippingCarrier : EntityBase
    {
        /// <summary>
        /// Runs once, on first use of the type (first instance or first static member access), and
        /// only after every static field initializer in this class has executed; moving a
        /// registration into this body after the _Initialize call would reverse that order.
        /// </summary>
        static ShippingCarrier()
        {
            _Initialize();
        }

        /// <summary>
        /// The key registers with the argument pair false, true, the same pair the other two
        /// entities use for their keys. The getter unboxes to Guid, so if GetValue yields null the
        /// cast throws instead of returning Guid.Empty.
        /// </summary>
        public static EntityProperty ShippingCarrierIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.Guid>("ShippingCarrierId", false, true));
        [PrimaryKey]
        public System.Guid ShippingCarrierId
        {
            get { return (System.Guid)((object)GetValue(ShippingCarrierIdPropertyMetadata)); }
            set { SetValue(ShippingCarrierIdPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Id is a separate string column limited by attribute to 128 characters, distinct from the
        /// Guid key. No uniqueness is declared here, so nothing in this class stops two carriers
        /// from sharing an Id.
        /// </summary>
        public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("Id", true));
        [MaxLength(128)]
        public System.String Id
        {
            get { return (System.String)((object)GetValue(IdPropertyMetadata)); }
            set { SetValue(IdPropertyMetadata, (object)value); }
        }

        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("Name", true));
        [MaxLength(255)]
        public System.String Name
        {
            get { return (System.String)((object)GetValue(NamePropertyMetadata)); }
            set { SetValue(NamePropertyMetadata, (object)value); }
        }

        public static EntityProperty DescriptionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("Description", true));
        [MaxLength(512)]
        public System.String Description
        {
            get { return (System.String)((object)GetValue(DescriptionPropertyMetadata)); }
            set { SetValue(DescriptionPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Type is free text of at most 20 characters by attribute; this class enforces no set of
        /// allowed values.
        /// </summary>
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("Type", true));
        [MaxLength(20)]
        public System.String Type
        {
            get { return (System.String)((object)GetValue(TypePropertyMetadata)); }
            set { SetValue(TypePropertyMetadata, (object)value); }
        }

        /// <summary>
        /// SupportedCountries, DestinationCountries, Services and Properties are unbounded strings
        /// with no MaxLength attribute, so their internal format is set by the code that fills
        /// them, not here.
        /// </summary>
        public static EntityProperty SupportedCountriesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("SupportedCountries", true));
        public System.String SupportedCountries
        {
            get { return (System.String)((object)GetValue(SupportedCountriesPropertyMetadata)); }
            set { SetValue(SupportedCountriesPropertyMetadata, (object)value); }
        }

        public static EntityProperty DestinationCountriesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("DestinationCountries", true));
        public System.String DestinationCountries
        {
            get { return (System.String)((object)GetValue(DestinationCountriesPropertyMetadata)); }
            set { SetValue(DestinationCountriesPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// TrackingUrl registers without the trailing true argument that most string columns in
        /// this class pass, like Code and Url in ShortUrl.
        /// </summary>
        public static EntityProperty TrackingUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("TrackingUrl"));
        [MaxLength(255)]
        public System.String TrackingUrl
        {
            get { return (System.String)((object)GetValue(TrackingUrlPropertyMetadata)); }
            set { SetValue(TrackingUrlPropertyMetadata, (object)value); }
        }

        public static EntityProperty ServicesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("Services", true));
        public System.String Services
        {
            get { return (System.String)((object)GetValue(ServicesPropertyMetadata)); }
            set { SetValue(ServicesPropertyMetadata, (object)value); }
        }

        public static EntityProperty ImageUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("ImageUrl", true));
        [MaxLength(255)]
        public System.String ImageUrl
        {
            get { return (System.String)((object)GetValue(ImageUrlPropertyMetadata)); }
            set { SetValue(ImageUrlPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// IsActive is a plain bool and its getter unboxes, throwing if GetValue yields null.
        /// IsDefault below is Nullable&lt;bool&gt;, so it can be true, false or null, and a caller
        /// testing it must handle null.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.Boolean>("IsActive"));
        public System.Boolean IsActive
        {
            get { return (System.Boolean)(object)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, (object)value); }
        }

        public static EntityProperty IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.Nullable<System.Boolean>>("IsDefault", true));
        public System.Nullable<System.Boolean> IsDefault
        {
            get { return (System.Nullable<System.Boolean>)((object)GetValue(IsDefaultPropertyMetadata)); }
            set { SetValue(IsDefaultPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// LastUpdated is a non-nullable DateTime that nothing in this class stamps, so it holds
        /// whatever value the caller or store sets.
        /// </summary>
        public static EntityProperty LastUpdatedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.DateTime>("LastUpdated"));
        public System.DateTime LastUpdated
        {
            get { return (System.DateTime)((object)GetValue(LastUpdatedPropertyMetadata)); }
            set { SetValue(LastUpdatedPropertyMetadata, (object)value); }
        }

        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ShippingCarrier, System.String>("Properties", true));
        public System.String Properties
        {
            get { return (System.String)((object)GetValue(PropertiesPropertyMetadata)); }
            set { SetValue(PropertiesPropertyMetadata, (object)value); }
        }

        /// <summary>
        /// Only forwards to EntityRelations.Initialize; being internal, other code in the assembly
        /// can call it as well.
        /// </summary>
        internal static void _Initialize()
        {
            cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
        }
    }
}
