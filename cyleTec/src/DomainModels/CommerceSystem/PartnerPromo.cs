using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// Represents an object of the <see cref = "PartnerPromo" /> entity class.
    /// </summary>
    /// <remarks>
    /// This is the entity class associated with the <see cref = "CommerceSystem.PartnerPromo" /> entity.
    /// </remarks>
    /// <seealso cref = "CommerceSystem.PartnerPromo"/>
    public class PartnerPromo: EntityBase
    {

#region Metadata

        /// <summary>
        ///  Represents the <see cref = "PartnerPromoId" /> property metadata.
        /// </summary>
        public static EntityProperty PartnerPromoIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, Guid>("PartnerPromoId", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "StoreId" /> property metadata.
        /// </summary>
        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, Guid>("StoreId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "PartnerId" /> property metadata.
        /// </summary>
        public static EntityProperty PartnerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, string>("PartnerId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "PromoId" /> property metadata.
        /// </summary>
        public static EntityProperty PromoIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, string>("PromoId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "OrderId" /> property metadata.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, Guid>("OrderId", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Amount" /> property metadata.
        /// </summary>
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, decimal>("Amount", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "RecordedDate" /> property metadata.
        /// </summary>
        public static EntityProperty RecordedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, DateTime>("RecordedDate", false, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "RedeemDate" /> property metadata.
        /// </summary>
        public static EntityProperty RedeemDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, DateTime?>("RedeemDate", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Reference" /> property metadata.
        /// </summary>
        public static EntityProperty ReferencePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, string>("Reference", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "Properties" /> property metadata.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, string>("Properties", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "ClosedDate" /> property metadata.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, DateTime?>("ClosedDate", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        ///  Represents the <see cref = "CustomerId" /> property metadata.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PartnerPromo, Guid?>("CustomerId", true, false, false, "", "", null, true, false, false));

#endregion

#region Initialization

        /// <summary>
        /// Same ordering as in Partner: all static metadata fields of PartnerPromo are registered
        /// before this body runs _Initialize.
        /// </summary>
        static PartnerPromo()
        {
            // Touching PartnerPromo first still starts the shared relation setup, even if Partner
            // has never been used.
            _Initialize();
        }

        /// <summary>
        /// Internal entry point to the same initialization the static constructor performs.
        /// Repeated calls must be acceptable.
        /// </summary>
        internal static void _Initialize() {
            EntityRelations.Initialize();
        }

#endregion

#region Properties

        /// <summary>
        /// Gets or sets the value of Partner Promo Id.
        /// </summary>
        [PrimaryKeyAttribute]
        public Guid PartnerPromoId {
            // The key is a Guid with no AutoIncrement attribute, unlike Partner's int key. A new
            // record keeps Guid.Empty unless the caller assigns an id.
            get { return (Guid)(GetValue(PartnerPromoIdPropertyMetadata)); }
            set { SetValue(PartnerPromoIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Store Id.
        /// </summary>
        public Guid StoreId {
            get { return (Guid)(GetValue(StoreIdPropertyMetadata)); }
            set { SetValue(StoreIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Partner Id.
        /// </summary>
        [MaxLengthAttribute(128)]
        public string PartnerId {
            // PartnerId here is a string of up to 128 characters, while Partner.PartnerId is an
            // int. Matching the two requires a conversion, and a null string comes back without an
            // exception.
            get { return (string)(GetValue(PartnerIdPropertyMetadata)); }
            set { SetValue(PartnerIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Promo Id.
        /// </summary>
        [MaxLengthAttribute(128)]
        public string PromoId {
            get { return (string)(GetValue(PromoIdPropertyMetadata)); }
            set { SetValue(PromoIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Order Id.
        /// </summary>
        public Guid OrderId {
            // Non-nullable Guid, so every promo record must carry an order. An unset value unboxes
            // to an exception rather than Guid.Empty.
            get { return (Guid)(GetValue(OrderIdPropertyMetadata)); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Amount.
        /// </summary>
        public decimal Amount {
            // The unbox requires a boxed decimal exactly. A stored double or int would throw
            // InvalidCastException even when the number fits.
            get { return (decimal)(GetValue(AmountPropertyMetadata)); }
            set { SetValue(AmountPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Recorded Date.
        /// </summary>
        public DateTime RecordedDate {
            // Non-nullable, unlike RedeemDate and ClosedDate, so a recorded date must always be
            // present before it is read.
            get { return (DateTime)(GetValue(RecordedDatePropertyMetadata)); }
            set { SetValue(RecordedDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Redeem Date.
        /// </summary>
        public DateTime? RedeemDate {
            // Casting to DateTime? turns a null stored value into null instead of throwing. Null
            // means the promo has not been redeemed.
            get { return (DateTime?)(GetValue(RedeemDatePropertyMetadata)); }
            set { SetValue(RedeemDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Reference.
        /// </summary>
        [MaxLengthAttribute(100)]
        public string Reference {
            // Reference is optional text limited to 100 characters, shorter than the 128 allowed
            // for PartnerId and PromoId.
            get { return (string)(GetValue(ReferencePropertyMetadata)); }
            set { SetValue(ReferencePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Properties.
        /// </summary>
        public string Properties {
            get { return (string)(GetValue(PropertiesPropertyMetadata)); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Closed Date.
        /// </summary>
        public DateTime? ClosedDate {
            // Null means the promo is still open. The same null-tolerant cast as RedeemDate
            // applies, and no ordering against RedeemDate is enforced here.
            get { return (DateTime?)(GetValue(ClosedDatePropertyMetadata)); }
            set { SetValue(ClosedDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// Gets or sets the value of the Customer Id.
        /// </summary>
        public Guid? CustomerId {
            // The customer link is optional. Null means no customer, and readers must check
            // HasValue before using .Value.
            get { return (Guid?)(GetValue(CustomerIdPropertyMetadata)); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }

#endregion

    }
}
