/*
 * Defines the StoreVoucher entity with the same storage pattern: each column has a public static
 * EntityProperty registered through EntityMetadata.Register, and a property that routes through
 * GetValue and SetValue on EntityBase. Unlike StoreTask, seven columns pass false as the first
 * registration flag, and the value-typed ones among them use non-nullable types. The class
 * computes nothing from its amounts, counts or dates, so any relation among Amount,
 * OriginalAmount, UsedCount, UsedDate and ExpireDate is kept by callers. The static constructor
 * calls EntityRelations.Initialize after the descriptors exist.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class StoreVoucher : EntityBase
    {
        /// <summary>
        /// Key descriptor; like the other entities' keys, it passes false, true as its first two
        /// flags.
        /// </summary>
        public static EntityProperty StoreVoucherIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, Guid>("StoreVoucherId", 
                false, true, false, "", "", null, true, false, false));



        [PrimaryKey]
        public Guid StoreVoucherId
        {
            get { return (Guid) GetValue(StoreVoucherIdPropertyMetadata); }
            set { SetValue(StoreVoucherIdPropertyMetadata, value); }
        }


        public static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, Guid?>("StoreId",
                true, false, false, "", "", null, true, false, false));



        public Guid? StoreId
        {
            get { return (Guid?) GetValue(StoreIdPropertyMetadata); }
            set { SetValue(StoreIdPropertyMetadata, value); }
        }


        /// <summary>
        /// Code passes false as the first flag, as do Currency, Amount, IsActive, CreatedBy,
        /// CreatedDate and OriginalAmount, while the Guid?, int? and DateTime? columns all pass
        /// true.
        /// </summary>
        public static EntityProperty CodePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, string>("Code",
                false, false, false, "", "", null, true, false, false));


        [MaxLength(50)]
        public string Code
        {
            get { return (string) GetValue(CodePropertyMetadata); }
            set { SetValue(CodePropertyMetadata, value); }
        }


        public static EntityProperty UsedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, DateTime?>("UsedDate",
                true, false, false, "", "", null, true, false, false));



        public DateTime? UsedDate
        {
            get { return (DateTime?) GetValue(UsedDatePropertyMetadata); }
            set { SetValue(UsedDatePropertyMetadata, value); }
        }


        public static EntityProperty UsedCountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, int?>("UsedCount",
                true, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Nullable count, so an unset value is null rather than 0; lifted arithmetic such as
        /// UsedCount + 1 on null gives null, not 1.
        /// </summary>
        public int? UsedCount
        {
            get { return (int?) GetValue(UsedCountPropertyMetadata); }
            set { SetValue(UsedCountPropertyMetadata, value); }
        }


        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, string>("Notes",
                true, false, false, "", "", null, true, false, false));



        public string Notes
        {
            get { return (string) GetValue(NotesPropertyMetadata); }
            set { SetValue(NotesPropertyMetadata, value); }
        }


        public static EntityProperty CurrencyPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, string>("Currency",
                false, false, false, "", "", null, true, false, false));


        /// <summary>
        /// Capped at three characters by the attribute.
        /// </summary>
        [MaxLength(3)]
        public string Currency
        {
            get { return (string) GetValue(CurrencyPropertyMetadata); }
            set { SetValue(CurrencyPropertyMetadata, value); }
        }


        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, decimal>("Amount",
                false, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Non-nullable decimal that is unboxed directly, so reading it needs a stored decimal.
        /// Amount and OriginalAmount are separate columns, and neither property updates the other.
        /// </summary>
        public decimal Amount
        {
            get { return (decimal) GetValue(AmountPropertyMetadata); }
            set { SetValue(AmountPropertyMetadata, value); }
        }


        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, bool>("IsActive",
                false, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Plain bool, so unlike StoreTask.IsDeleted there is no third, null state.
        /// </summary>
        public bool IsActive
        {
            get { return (bool) GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }


        public static EntityProperty ExpireDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, DateTime?>("ExpireDate",
                true, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Nullable, so a lifted comparison such as ExpireDate &lt; DateTime.Now is false when the
        /// value is null; a missing date never counts as past in such a test.
        /// </summary>
        public DateTime? ExpireDate
        {
            get { return (DateTime?) GetValue(ExpireDatePropertyMetadata); }
            set { SetValue(ExpireDatePropertyMetadata, value); }
        }


        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, string>("CreatedBy",
                false, false, false, "", "", null, true, false, false));


        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string) GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }


        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, DateTime>("CreatedDate",
                false, false, false, "", "", null, true, false, false));



        /// <summary>
        /// Non-nullable here, whereas StoreTask.CreatedDate is DateTime?; this cast throws if no
        /// DateTime is stored.
        /// </summary>
        public DateTime CreatedDate
        {
            get { return (DateTime) GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }


        public static EntityProperty OriginalAmountPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<StoreVoucher, decimal>("OriginalAmount",
                false, false, false, "", "", null, true, false, false));



        public decimal OriginalAmount
        {
            get { return (decimal) GetValue(OriginalAmountPropertyMetadata); }
            set { SetValue(OriginalAmountPropertyMetadata, value); }
        }

        /// <summary>
        /// Static field initializers run before this body, so every Register call above has
        /// completed when EntityRelations.Initialize is called.
        /// </summary>
        static StoreVoucher()
        {
            _Initialize();
        }

        /// <summary>
        /// The first direct call from elsewhere triggers the static constructor beforehand, so
        /// EntityRelations.Initialize is reached twice in that case.
        /// </summary>
        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }    
    }
}
