/*
 * Defines a credit transaction record whose eight columns are read and written through GetValue
 * and SetValue rather than backing fields, each keyed by a static EntityProperty. The static
 * constructor runs once per type, before any instance or static member is used. It registers every
 * property with EntityMetadata and only then calls _Initialize. Each getter casts what GetValue
 * returns for its key, and each setter passes the value to SetValue under the same key.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using System;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class CreditTransaction : EntityBase
    {
		/// <summary>
		/// These keys name each column in the GetValue and SetValue calls. They stay null until the
		/// static constructor assigns them, and the runtime runs that constructor before any
		/// property is first used.
		/// </summary>
		public static new EntityProperty CreditTransactionIdPropertyMetadata;
		public static new EntityProperty StoreIdPropertyMetadata;
		public static new EntityProperty AmountPropertyMetadata;
		public static new EntityProperty PropertiesPropertyMetadata;
		public static new EntityProperty CreatedByPropertyMetadata;
		public static new EntityProperty CreatedDatePropertyMetadata;
		public static new EntityProperty ModifiedByPropertyMetadata;
		public static new EntityProperty ModifiedDatePropertyMetadata;

        static CreditTransaction()
        {
            // The third argument is true only for this key column, matching its [PrimaryKey]
            // attribute. The second argument is false here and true for the other seven, whose
            // types are all nullable or strings.
            CreditTransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, Guid>("CreditTransactionId", false, true, false, "", "", null, true, false, false));
            StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, Guid?>("StoreId", true, false, false, "", "", null, true, false, false));
            AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, decimal?>("Amount", true, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, String>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, String>("CreatedBy", true, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, DateTime?>("CreatedDate", true, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, String>("ModifiedBy", true, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CreditTransaction, DateTime?>("ModifiedDate", true, false, false, "", "", null, true, false, false));
			// Runs after all eight registrations, so every metadata field is already assigned when
			// EntityRelations.Initialize is reached.
			_Initialize();
        }

		internal static new void _Initialize()
		{
			EntityRelations.Initialize();
		}

        [PrimaryKey()]
		public Guid CreditTransactionId
        {
			// This is a plain Guid, so the unboxing cast needs a Guid to be stored under this key.
			// Every other property here is nullable or a string and can read back null.
			get { return (System.Guid)GetValue(CreditTransactionIdPropertyMetadata); }
			set { SetValue(CreditTransactionIdPropertyMetadata, value); }
        }
        
        public Guid? StoreId
        {
			get { return (Nullable<Guid>)GetValue(StoreIdPropertyMetadata); }
			set { SetValue(StoreIdPropertyMetadata, value); }
        }
        
        public decimal? Amount
        {
			get { return (Nullable<decimal>)GetValue(AmountPropertyMetadata); }
			set { SetValue(AmountPropertyMetadata, value); }
        }
        
        public String Properties
        {
			get { return (System.String)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
        }
        
        /// <summary>
        /// The 255 limit is declared only on CreatedBy and ModifiedBy; Properties carries no length
        /// limit.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
			get { return (System.String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
        }
        
        public DateTime? CreatedDate
        {
			get { return (Nullable<System.DateTime>)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public String ModifiedBy
        {
			get { return (System.String)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
        }
        
        public DateTime? ModifiedDate
        {
			get { return (Nullable<System.DateTime>)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
        }
    }
}
