/*
 * Defines a minimal entity that maps a transaction's Guid to an optional card type string. The
 * static constructor registers the two columns, then calls _Initialize. The two accessors read and
 * write through GetValue/SetValue keyed by that metadata.
 */
using System;
using Intersoft.Fensalix.Data.Http;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Http.Paging;
using Intersoft.Fensalix.Data.Http.Filtering;
using Intersoft.Fensalix.Data.Http.Sorting;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Keyed by TransactionId, which is declared without a foreign key or any navigation property.
    /// </summary>
    public class PaymentCardType : EntityBase
    {
        public static EntityProperty TransactionIdPropertyMetadata;
        public static EntityProperty CardTypePropertyMetadata;

        /// <summary>
        /// Runs once before first use. Both registrations complete before _Initialize is called.
        /// </summary>
        static PaymentCardType()
        {
            TransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentCardType, System.Guid> { Name = "TransactionId", PrimaryKey = true });
            CardTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PaymentCardType, System.String> { Name = "CardType", CanBeNull = true });
            _Initialize();
        }

        internal static void _Initialize() 
        {
			EntityRelations.Initialize();
        }

        [PrimaryKey]
        public System.Guid TransactionId
        {
            get
            {
                return (System.Guid)GetValue(TransactionIdPropertyMetadata);
            }
            set
            {
                SetValue(TransactionIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Nullable, limited to 4000 characters, and read back as null when unset.
        /// </summary>
        [MaxLength(4000)]
        public System.String CardType
        {
            get
            {
                return (System.String)GetValue(CardTypePropertyMetadata);
            }
            set
            {
                SetValue(CardTypePropertyMetadata, value);
            }
        }


    }
}
