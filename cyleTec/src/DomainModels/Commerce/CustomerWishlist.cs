/*
 * Defines a wishlist entry that links one customer to one product, with audit fields, a deletion
 * flag, a byte-array timestamp and a free-form JSON properties column. Each property reads and
 * writes its value through the base class's GetValue and SetValue, keyed by a static
 * EntityProperty that the static constructor registers before any instance is used.
 * PropertiesModel is a lazily parsed typed view over the raw Properties string, and assigning a
 * new model writes it back as JSON.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.Runtime.Serialization;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class CustomerWishlist : EntityBase
    {
        /// <summary>
        /// Metadata handles, one per property, filled by the static constructor; every accessor
        /// below passes one of them to GetValue or SetValue.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata;
        public static EntityProperty ProductIdPropertyMetadata;
        public static EntityProperty PropertiesPropertyMetadata;
        public static EntityProperty CreatedByPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        public static EntityProperty ModifiedByPropertyMetadata;
        public static EntityProperty ModifiedDatePropertyMetadata;
        public static EntityProperty IsDeletedPropertyMetadata;
        public static EntityProperty TimestampPropertyMetadata;
        public static EntityProperty CustomerPropertyMetadata;
        public static EntityProperty ProductPropertyMetadata;

        /// <summary>
        /// CustomerId and ProductId together form the composite primary key, so a customer can hold
        /// a given product at most once; each also maps to a named foreign key on its related
        /// entity.
        /// </summary>
        [PrimaryKey]
        [ForeignKey(typeof(Customer), "CustomerId", "Customer", Name = "FK_WishedProducts_Customers")]
        public Guid CustomerId
        {
            get { return (Guid)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

        [PrimaryKey]
        [ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_WishedProducts_Products")]
        public Guid ProductId
        {
            get { return (Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }

        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        /// <summary>
        /// Excluded from data contract serialization, so only the Properties string is carried when
        /// the entity is serialized that way.
        /// </summary>
        [IgnoreDataMember]
        public CustomerWishlistPropertiesModel PropertiesModel
        {
            get
            {
                // The parsed model is cached after the first read, so later reads return the same
                // instance without parsing again.
                if (_propertiesModel == null)
                {
                    string properties = this.Properties;
                    if (!string.IsNullOrEmpty(properties))
                    {
                        // A parse exception is swallowed here; the getter then falls through to an
                        // empty model instead of throwing.
                        try
                        {
                            _propertiesModel = SimpleJson.DeserializeObject<CustomerWishlistPropertiesModel>(properties);
                        }
                        catch{}
                    }

                    // This covers a null or empty Properties string as well as a failed parse or a
                    // null result, so the getter never returns null.
                    if (_propertiesModel == null)
                    {
                        _propertiesModel = new CustomerWishlistPropertiesModel();
                    }
                }
                return _propertiesModel;
            }
            set
            {
                // Assigning the instance already cached does nothing, so edits made to the object
                // returned by the getter reach Properties only when a different instance is
                // assigned.
                if (!ReferenceEquals(_propertiesModel, value))
                {
                    _propertiesModel = value;
                    // Assigning null clears the column, and the next read then builds a fresh
                    // empty model.
                    this.Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
                }
            }
        }
        private CustomerWishlistPropertiesModel _propertiesModel;
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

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

        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Many-to-one navigation to the customer whose key is held in CustomerId.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Customer Customer
        {
            get { return (Customer)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }

        [NavigationProperty(NavigationPropertyType.ManyToOne)]
        public Product Product
        {
            get { return (Product)GetValue(ProductPropertyMetadata); }
            set { SetValue(ProductPropertyMetadata, value); }
        }


        /// <summary>
        /// Runs once before the type is first used and registers each property's metadata in
        /// declaration order. The boolean arguments are positional; among the data properties they
        /// differ only for the two key properties and Properties, and only the key properties name
        /// a related entity.
        /// </summary>
        static CustomerWishlist()
        {
            CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, Guid>("CustomerId", false, true, false, "Customer", "", null, true, false, false));
            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, Guid>("ProductId", false, true, false, "Product", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, string>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CustomerWishlist, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerWishlist, cyleTec.DomainModels.Commerce.Customer>("Customer", false, "", QueryDirection.Ascending));
            ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CustomerWishlist, cyleTec.DomainModels.Commerce.Product>("Product", false, "", QueryDirection.Ascending));
            // Relation setup runs only after all of this type's properties are registered.
            _Initialize();
        }

        /// <summary>
        /// Hides the base class member of the same name and only delegates to
        /// EntityRelations.Initialize.
        /// </summary>
        internal static new void _Initialize()
        {
            EntityRelations.Initialize();
        }
    }
}
