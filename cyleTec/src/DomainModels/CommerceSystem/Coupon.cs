using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;

// ReSharper disable once CheckNamespace
namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// This is an entity class that defines the Coupon entity.
    /// </summary>
    public class Coupon : EntityBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public Coupon()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the CouponId value.
        /// </summary>
        [PrimaryKey]
        public Guid CouponId
        {
        	get
        	{
                // Coupon follows the same GetValue/SetValue pattern as BillingPreference, with
                // state held in EntityBase and keyed by static metadata. The key cast assumes a
                // non-null Guid default.
                return (Guid)GetValue(CouponIdPropertyMetadata);
        	}
        	set
        	{
                SetValue(CouponIdPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the CouponCode value.
        /// </summary>
        [MaxLength(50)]
        public String CouponCode
        {
        	get
        	{
                // CouponCode is capped at 50 characters and registered as not nullable.
                // BillingPreference.CouponCode permits 255, so values copied between the two may
                // not fit.
                return (String)GetValue(CouponCodePropertyMetadata);
        	}
        	set
        	{
                SetValue(CouponCodePropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the UsedDate value.
        /// </summary>
        public DateTime? UsedDate
        {
        	get
        	{
                // UsedDate is nullable, so null means the coupon has no recorded use date.
                return (DateTime?)GetValue(UsedDatePropertyMetadata);
        	}
        	set
        	{
                SetValue(UsedDatePropertyMetadata, value);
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
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
        	}
        	set
        	{
                SetValue(CreatedDatePropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the Notes value.
        /// </summary>
        public String Notes
        {
        	get
        	{
                // Notes is registered as not nullable but has no MaxLength, so it may be long but
                // is expected to be present.
                return (String)GetValue(NotesPropertyMetadata);
        	}
        	set
        	{
                SetValue(NotesPropertyMetadata, value);
        	}
        }

        /// <summary>
        /// Gets or sets the UsedCount value.
        /// </summary>
        public int UsedCount
        {
        	get
        	{
                // UsedCount is a plain int that is never null, so an unused coupon reads as the
                // metadata default rather than null. Nothing in this class bounds it against
                // LimitUsage.
                return (int)GetValue(UsedCountPropertyMetadata);
        	}
        	set
        	{
                SetValue(UsedCountPropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the DiscountAmount value.
        /// </summary>
        public Decimal? DiscountAmount
        {
        	get
        	{
                // DiscountAmount and DiscountPercentage are both nullable and independent. The
                // entity itself does not enforce that only one is set.
                return (Decimal?)GetValue(DiscountAmountPropertyMetadata);
        	}
        	set
        	{
                SetValue(DiscountAmountPropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the DiscountPercentage value.
        /// </summary>
        public int? DiscountPercentage
        {
        	get
        	{
                // DiscountPercentage is an int, so it holds whole percentages only, for example 15
                // for fifteen percent. No range check is applied here.
                return (int?)GetValue(DiscountPercentagePropertyMetadata);
        	}
        	set
        	{
                SetValue(DiscountPercentagePropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the Properties value.
        /// </summary>
        public String Properties
        {
        	get
        	{
                return (String)GetValue(PropertiesPropertyMetadata);
        	}
        	set
        	{
                SetValue(PropertiesPropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the IsActive value.
        /// </summary>
        public Boolean IsActive
        {
        	get
        	{
                // IsActive is a non-nullable flag that is separate from ExpireDate, so a coupon
                // can be active yet past its expiry.
                return (Boolean)GetValue(IsActivePropertyMetadata);
        	}
        	set
        	{
                SetValue(IsActivePropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the LimitUsage value.
        /// </summary>
        public int? LimitUsage
        {
        	get
        	{
                // LimitUsage is nullable, and null can mean no usage cap. Comparing it with
                // UsedCount is left to callers.
                return (int?)GetValue(LimitUsagePropertyMetadata);
        	}
        	set
        	{
                SetValue(LimitUsagePropertyMetadata, value);
        	}
        }

		/// <summary>
        /// Gets or sets the ExpireDate value.
        /// </summary>
        public DateTime? ExpireDate
        {
        	get
        	{
                // ExpireDate is nullable, so a coupon without one never expires by date.
                return (DateTime?)GetValue(ExpireDatePropertyMetadata);
        	}
        	set
        	{
                SetValue(ExpireDatePropertyMetadata, value);
        	}
        }

        #endregion

        #region Metadata

        /// <summary>
        /// Gets the metadata for the CouponId property.
        /// </summary>
        public static EntityProperty CouponIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, Guid>("CouponId", false, true));

        /// <summary>
        /// Gets the metadata for the CouponCode property.
        /// </summary>
        public static EntityProperty CouponCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, String>("CouponCode", false));

        /// <summary>
        /// Gets the metadata for the UsedDate property.
        /// </summary>
        public static EntityProperty UsedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, DateTime?>("UsedDate", true));

        /// <summary>
        /// Gets the metadata for the CreatedBy property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, String>("CreatedBy", false));

        /// <summary>
        /// Gets the metadata for the CreatedDate property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, DateTime>("CreatedDate", false));

        /// <summary>
        /// Gets the metadata for the Notes property.
        /// </summary>
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, String>("Notes", false));

        /// <summary>
        /// Gets the metadata for the UsedCount property.
        /// </summary>
        public static EntityProperty UsedCountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, int>("UsedCount", false));

		/// <summary>
        /// Gets the metadata for the DiscountAmount property.
        /// </summary>
        public static EntityProperty DiscountAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, Decimal?>("DiscountAmount", true));

		/// <summary>
        /// Gets the metadata for the DiscountPercentage property.
        /// </summary>
        public static EntityProperty DiscountPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, int?>("DiscountPercentage", true));

		/// <summary>
        /// Gets the metadata for the Properties property.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, String>("Properties", true));

		/// <summary>
        /// Gets the metadata for the IsActive property.
        /// </summary>
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, Boolean>("IsActive", false));

		/// <summary>
        /// Gets the metadata for the LimitUsage property.
        /// </summary>
        public static EntityProperty LimitUsagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, int?>("LimitUsage", true));

		/// <summary>
        /// Gets the metadata for the ExpireDate property.
        /// </summary>
        public static EntityProperty ExpireDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Coupon, DateTime?>("ExpireDate", true));

        #endregion

        /// <summary>
        /// As in BillingPreference, this ensures EntityRelations is initialized before the Coupon
        /// type is first used.
        /// </summary>
        static Coupon()
        {
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
    }
}
