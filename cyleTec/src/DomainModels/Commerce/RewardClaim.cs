using System;

using Intersoft.Fensalix;
using Intersoft.Fensalix.ChangeSetPattern;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Query;
using Intersoft.Fensalix.DomainModels;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A customer's reward claim with contact details, the claimed and transaction amounts, audit
    /// fields and sync state. Values are kept in registered metadata slots and reached through
    /// GetValue and SetValue.
    /// </summary>
    public class RewardClaim : EntityBase
    {
        #region Entity Property Members

        /// <summary>
        /// Only this registration sets the second boolean, matching the single PrimaryKey member.
        /// The first boolean is true only where the property may be left empty: MemberId,
        /// ClaimType, SyncTime and KTP.
        /// </summary>
        public static readonly EntityProperty RewardClaimIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.Guid>("RewardClaimId", false, true, false, "", "", null, true, false, false));
        public static readonly EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("Name", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("Email", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty MemberIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("MemberId", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Amount and TransactionAmount are separate decimals; nothing in this type relates one to
        /// the other.
        /// </summary>
        public static readonly EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.Decimal>("Amount", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty ClaimTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("ClaimType", true, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Non-nullable, so an unset creation date reads as DateTime.MinValue rather than null; the
        /// same holds for ModifiedDate.
        /// </summary>
        public static readonly EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.DateTime ? >("SyncTime", true, false, false, "", "", null, true, false, false));
        /// <summary>
        /// A flag rather than row removal, so a deleted claim stays in the store and reads must
        /// filter on it.
        /// </summary>
        public static readonly EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Registered as required even though it is a reference type, and limited to 8 bytes.
        /// </summary>
        public static readonly EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty PhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("Phone", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty ClaimPhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("ClaimPhone", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty TransactionAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.Decimal>("TransactionAmount", false, false, false, "", "", null, true, false, false));
        public static readonly EntityProperty KTPPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<RewardClaim, System.String>("KTP", true, false, false, "", "", null, true, false, false));
        #endregion

        #region Constructors

        /// <summary>
        /// Runs once before first use so relations are initialized ahead of any access to the type.
        /// </summary>
        static RewardClaim()
        {
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
        #endregion

        #region Entity Properties

        /// <summary>
        /// The sole key member; Guid.Empty is what an unassigned value reads as.
        /// </summary>
        [PrimaryKey()]
        public System.Guid RewardClaimId
        {
            get
            {
                return (System.Guid)GetValue(RewardClaimIdPropertyMetadata);
            }
            set
            {
                SetValue(RewardClaimIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Name property.
        /// </summary>
        /// <value>The value of the Name property.</value>
        [MaxLength(150)]
        public System.String Name
        {
            get
            {
                return (System.String)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Email property.
        /// </summary>
        /// <value>The value of the Email property.</value>
        [MaxLength(100)]
        public System.String Email
        {
            get
            {
                return (System.String)GetValue(EmailPropertyMetadata);
            }
            set
            {
                SetValue(EmailPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the MemberId property.
        /// </summary>
        /// <value>The value of the MemberId property.</value>
        [MaxLength(200)]
        public System.String MemberId
        {
            get
            {
                return (System.String)GetValue(MemberIdPropertyMetadata);
            }
            set
            {
                SetValue(MemberIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Amount property.
        /// </summary>
        /// <value>The value of the Amount property.</value>
        public System.Decimal Amount
        {
            get
            {
                return (System.Decimal)GetValue(AmountPropertyMetadata);
            }
            set
            {
                SetValue(AmountPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the ClaimType property.
        /// </summary>
        /// <value>The value of the ClaimType property.</value>
        [MaxLength(50)]
        public System.String ClaimType
        {
            get
            {
                return (System.String)GetValue(ClaimTypePropertyMetadata);
            }
            set
            {
                SetValue(ClaimTypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the CreatedBy property.
        /// </summary>
        /// <value>The value of the CreatedBy property.</value>
        [MaxLength(255)]
        public System.String CreatedBy
        {
            get
            {
                return (System.String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the CreatedDate property.
        /// </summary>
        /// <value>The value of the CreatedDate property.</value>
        [Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the ModifiedBy property.
        /// </summary>
        /// <value>The value of the ModifiedBy property.</value>
        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get
            {
                return (System.String)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the ModifiedDate property.
        /// </summary>
        /// <value>The value of the ModifiedDate property.</value>
        [Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the SyncTime property.
        /// </summary>
        /// <value>The value of the SyncTime property.</value>
        [Intersoft.Fensalix.DateTimeSerialization(System.DateTimeKind.Utc)]
        public System.DateTime ? SyncTime
        {
            get
            {
                return (System.DateTime ? )GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the IsDeleted property.
        /// </summary>
        /// <value>The value of the IsDeleted property.</value>
        public System.Boolean IsDeleted
        {
            get
            {
                return (System.Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Timestamp property.
        /// </summary>
        /// <value>The value of the Timestamp property.</value>
        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                return (System.Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the Phone property.
        /// </summary>
        /// <value>The value of the Phone property.</value>
        [MaxLength(20)]
        public System.String Phone
        {
            get
            {
                return (System.String)GetValue(PhonePropertyMetadata);
            }
            set
            {
                SetValue(PhonePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the ClaimPhone property.
        /// </summary>
        /// <value>The value of the ClaimPhone property.</value>
        [MaxLength(50)]
        public System.String ClaimPhone
        {
            get
            {
                return (System.String)GetValue(ClaimPhonePropertyMetadata);
            }
            set
            {
                SetValue(ClaimPhonePropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the TransactionAmount property.
        /// </summary>
        /// <value>The value of the TransactionAmount property.</value>
        public System.Decimal TransactionAmount
        {
            get
            {
                return (System.Decimal)GetValue(TransactionAmountPropertyMetadata);
            }
            set
            {
                SetValue(TransactionAmountPropertyMetadata, value);
            }
        }

        /// <summary>
        /// This gets or sets the value of the KTP property.
        /// </summary>
        /// <value>The value of the KTP property.</value>
        [MaxLength(20)]
        public System.String KTP
        {
            get
            {
                return (System.String)GetValue(KTPPropertyMetadata);
            }
            set
            {
                SetValue(KTPPropertyMetadata, value);
            }
        }
        #endregion
    }
}
