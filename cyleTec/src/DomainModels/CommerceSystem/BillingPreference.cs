using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

// ReSharper disable once CheckNamespace
namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// This is an entity class that defines the BillingPreference entity.
    /// </summary>
    public class BillingPreference : EntityBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public BillingPreference()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the BillingPreferenceId value.
        /// </summary>
        [PrimaryKey]
        public Guid BillingPreferenceId
        {
        	// The getter casts the stored object straight to Guid, so it relies on the registered
        	// metadata supplying a non-null Guid value. Reading an unset key therefore depends on
        	// that default, not on anything in this class.
        	get
        	{
                return (Guid)GetValue(BillingPreferenceIdPropertyMetadata);
        	}
        	set
        	{
                // Writes go through SetValue with the shared static metadata, not a backing field,
                // so any change tracking or notification lives in EntityBase. Assigning the key
                // directly bypasses nothing.
                SetValue(BillingPreferenceIdPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the StoreId value.
        /// </summary>
        public Guid StoreId
        {
        	get
        	{
                // StoreId is registered as not nullable, so the cast to Guid is unboxed without a
                // null check. Changing the metadata to nullable would need this cast changed to
                // Guid? as well.
                return (Guid)GetValue(StoreIdPropertyMetadata);
        	}
        	set
        	{
                SetValue(StoreIdPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the SubscriptionPeriod value.
        /// </summary>
        [MaxLength(20)]
        public String SubscriptionPeriod
        {
        	get
        	{
                // SubscriptionPeriod is capped at 20 characters by MaxLength. The getter returns
                // null when no value is set, because the metadata marks it nullable.
                return (String)GetValue(SubscriptionPeriodPropertyMetadata);
        	}
        	set
        	{
                SetValue(SubscriptionPeriodPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the Currency value.
        /// </summary>
        [MaxLength(3)]
        public String Currency
        {
        	get
        	{
                // Currency is limited to 3 characters and registered as not nullable, so a
                // three-letter code is expected here. A longer string would exceed the declared
                // length.
                return (String)GetValue(CurrencyPropertyMetadata);
        	}
        	set
        	{
                SetValue(CurrencyPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the PaymentType value.
        /// </summary>
        [MaxLength(20)]
        public String PaymentType
        {
        	get
        	{
                // PaymentType shares the 20 character cap with SubscriptionPeriod and may be null.
                return (String)GetValue(PaymentTypePropertyMetadata);
        	}
        	set
        	{
                SetValue(PaymentTypePropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the CouponCode value.
        /// </summary>
        [MaxLength(255)]
        public String CouponCode
        {
        	get
        	{
                // This coupon code allows 255 characters, while Coupon.CouponCode allows only 50.
                // A code stored here can therefore be longer than any Coupon can hold.
                return (String)GetValue(CouponCodePropertyMetadata);
        	}
        	set
        	{
                SetValue(CouponCodePropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the CreatedBy value.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
        	get
        	{
                return (String)GetValue(CreatedByPropertyMetadata);
        	}
        	set
        	{
                SetValue(CreatedByPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the CreatedDate value.
        /// </summary>
        public DateTime CreatedDate
        {
        	get
        	{
                // CreatedDate is a non-nullable DateTime, so an unset value unboxes to whatever
                // default the metadata holds rather than null.
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
        	}
        	set
        	{
                SetValue(CreatedDatePropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the ModifiedBy value.
        /// </summary>
        [MaxLength(255)]
        public String ModifiedBy
        {
        	get
        	{
                return (String)GetValue(ModifiedByPropertyMetadata);
        	}
        	set
        	{
                SetValue(ModifiedByPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the ModifiedDate value.
        /// </summary>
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

        /// <summary>
        /// Gets or sets the SyncTime value.
        /// </summary>
        public DateTime? SyncTime
        {
        	get
        	{
                // SyncTime is nullable, so null can stand for a record that has not been synced
                // yet, and the cast must stay DateTime?.
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
        	}
        	set
        	{
                SetValue(SyncTimePropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the IsDeleted value.
        /// </summary>
        public Boolean IsDeleted
        {
        	get
        	{
                // IsDeleted is a flag on the row rather than a removal, so queries over this
                // entity need to filter on it themselves.
                return (Boolean)GetValue(IsDeletedPropertyMetadata);
        	}
        	set
        	{
                SetValue(IsDeletedPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the Timestamp value.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
        	get
        	{
                // Timestamp is declared with MaxLength(8), so it holds an eight-byte row version.
                // It is registered as not nullable even though byte[] can hold null.
                return (byte[])GetValue(TimestampPropertyMetadata);
        	}
        	set
        	{
                SetValue(TimestampPropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the BankTransferDetails value.
        /// </summary>
        public String BankTransferDetails
        {
        	get
        	{
                // BankTransferDetails has no MaxLength attribute, unlike the other string fields,
                // so its length is not capped here.
                return (String)GetValue(BankTransferDetailsPropertyMetadata);
        	}
        	set
        	{
                SetValue(BankTransferDetailsPropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the NextBillingDate value.
        /// </summary>
        public DateTime? NextBillingDate
        {
        	get
        	{
                // NextBillingDate is nullable, so a preference can exist without a scheduled
                // billing date.
                return (DateTime?)GetValue(NextBillingDatePropertyMetadata);
        	}
        	set
        	{
                SetValue(NextBillingDatePropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the Properties value.
        /// </summary>
        public String Properties
        {
        	get
        	{
                // Properties is free-form text with no length cap. Its format is defined by
                // whatever code reads it, not by this class.
                return (String)GetValue(PropertiesPropertyMetadata);
        	}
        	set
        	{
                SetValue(PropertiesPropertyMetadata, value);
        	}
        }

        #endregion

        #region Metadata

        /// <summary>
        /// Gets the metadata for the BillingPreferenceId property.
        /// </summary>
        public static EntityProperty BillingPreferenceIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, Guid>("BillingPreferenceId", false, true));

        /// <summary>
        /// Gets the metadata for the StoreId property.
        /// </summary>
        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, Guid>("StoreId", false));

        /// <summary>
        /// Gets the metadata for the SubscriptionPeriod property.
        /// </summary>
        public static EntityProperty SubscriptionPeriodPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("SubscriptionPeriod", true));

        /// <summary>
        /// Gets the metadata for the Currency property.
        /// </summary>
        public static EntityProperty CurrencyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("Currency", false));

        /// <summary>
        /// Gets the metadata for the PaymentType property.
        /// </summary>
        public static EntityProperty PaymentTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("PaymentType", true));

        /// <summary>
        /// Gets the metadata for the CouponCode property.
        /// </summary>
        public static EntityProperty CouponCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("CouponCode", true));

        /// <summary>
        /// Gets the metadata for the CreatedBy property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("CreatedBy", false));

        /// <summary>
        /// Gets the metadata for the CreatedDate property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, DateTime>("CreatedDate", false));

        /// <summary>
        /// Gets the metadata for the ModifiedBy property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("ModifiedBy", false));

        /// <summary>
        /// Gets the metadata for the ModifiedDate property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, DateTime>("ModifiedDate", false));

        /// <summary>
        /// Gets the metadata for the SyncTime property.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, DateTime?>("SyncTime", true));

        /// <summary>
        /// Gets the metadata for the IsDeleted property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, Boolean>("IsDeleted", false));

        /// <summary>
        /// Gets the metadata for the Timestamp property.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, byte[]>("Timestamp", false));

		/// <summary>
        /// Gets the metadata for the BankTransferDetails property.
        /// </summary>
        public static EntityProperty BankTransferDetailsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("BankTransferDetails", true));

		/// <summary>
        /// Gets the metadata for the NextBillingDate property.
        /// </summary>
        public static EntityProperty NextBillingDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, DateTime?>("NextBillingDate", true));

		/// <summary>
        /// Gets the metadata for the Properties property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BillingPreference, String>("Properties", true));

        #endregion

        /// <summary>
        /// The static constructor forces relation setup before any instance or static metadata is
        /// used. Removing it could leave EntityRelations uninitialized.
        /// </summary>
        static BillingPreference()
        {
            _Initialize();
        }

        /// <summary>
        /// This is kept internal so other entities in the assembly can trigger the same one-time
        /// relation setup explicitly.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
    }
}
