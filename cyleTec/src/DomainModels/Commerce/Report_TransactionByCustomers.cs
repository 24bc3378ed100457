/*
 * Holds one row of a per-customer transaction report as an entity. It records customer identity,
 * card, location, cost center, charge and refund totals, and a creation date. Each of the nine
 * properties reads and writes through the inherited GetValue and SetValue, keyed by a static
 * descriptor that the static constructor registers once before any use. Two properties, Card and
 * CreatedDate, are both marked [PrimaryKey], so rows are identified by the pair and not by the
 * customer fields. The money totals are held as decimal.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Report_TransactionByCustomers : EntityBase
    {
        /// <summary>
        /// Hides a base static member of the same name through new. The static constructor calls it
        /// after registration, and its only work is EntityRelations.Initialize.
        /// </summary>
        internal new static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// These fields are null until the static constructor runs. Each one is the lookup key for
        /// exactly one property's GetValue and SetValue calls.
        /// </summary>
        public static EntityProperty CustomerGuidPropertyMetadata;
        public static EntityProperty CustomerIdPropertyMetadata;
        public static EntityProperty CustomerNamePropertyMetadata;
        public static EntityProperty CardPropertyMetadata;
        public static EntityProperty BaseLocationPropertyMetadata;
        public static EntityProperty CostCenterPropertyMetadata;
        public static EntityProperty MetricChargesPropertyMetadata;
        public static EntityProperty MetricRefundsPropertyMetadata;
        public static EntityProperty CreatedDatePropertyMetadata;
        
        static Report_TransactionByCustomers ()
        {
            // The customer fields use the flag pair true, false, as do the location, cost center
            // and metric lines. Only Card and CreatedDate use false, true, and those two are also
            // the only properties marked [PrimaryKey].
            CustomerGuidPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, System.Nullable<System.Guid>>("CustomerGuid", true, false, false, "", "", null, true, false, false));
            CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, string>("CustomerId", true, false, false, "", "", null, true, false, false));
            CustomerNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, string>("CustomerName", true, false, false, "", "", null, true, false, false));
            // Card is a string-typed key with the flag pair false, true. For example, two rows
            // with the same card but different CreatedDate values still differ as a key pair.
            CardPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, string>("Card", false, true, false, "", "", null, true, false, false));
            BaseLocationPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, string>("BaseLocation", true, false, false, "", "", null, true, false, false));
            CostCenterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, string>("CostCenter", true, false, false, "", "", null, true, false, false));
            // The charge and refund totals are registered as Nullable<decimal>, while the tax
            // report metrics use Nullable<double>. Code that combines the two kinds of report has
            // to convert between these types.
            MetricChargesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, System.Nullable<System.Decimal>>("MetricCharges", true, false, false, "", "", null, true, false, false));
            MetricRefundsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, System.Nullable<System.Decimal>>("MetricRefunds", true, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TransactionByCustomers, System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false));
            // Runs only after all nine descriptors are registered, so whatever it triggers sees
            // the complete property set.
            _Initialize();
        }
        public System.Nullable<System.Guid> CustomerGuid
        {
            get
            {
                // The cast to Nullable<Guid> yields null when no value is stored, so callers must
                // check HasValue before using the Guid.
                return (System.Nullable<System.Guid>)GetValue(CustomerGuidPropertyMetadata);
            }
            set
            {
                SetValue(CustomerGuidPropertyMetadata, value);
            }
        }
        [MaxLength(100)]
        public string CustomerId
        {
            get
            {
                return (string)GetValue(CustomerIdPropertyMetadata);
            }
            set
            {
                SetValue(CustomerIdPropertyMetadata, value);
            }
        }
        [MaxLength(511)]
        public string CustomerName
        {
            get
            {
                return (string)GetValue(CustomerNamePropertyMetadata);
            }
            set
            {
                SetValue(CustomerNamePropertyMetadata, value);
            }
        }
        /// <summary>
        /// Card combines a length limit of 255 with the key marker. Its name string is registered
        /// with key flags matching CreatedDate, the other half of the composite key.
        /// </summary>
        [MaxLength(255), PrimaryKey]
        public string Card
        {
            get
            {
                return (string)GetValue(CardPropertyMetadata);
            }
            set
            {
                SetValue(CardPropertyMetadata, value);
            }
        }
        /// <summary>
        /// BaseLocation and CostCenter allow 4000 characters each. CustomerId allows 100 and
        /// CustomerName 511.
        /// </summary>
        [MaxLength(4000)]
        public string BaseLocation
        {
            get
            {
                return (string)GetValue(BaseLocationPropertyMetadata);
            }
            set
            {
                SetValue(BaseLocationPropertyMetadata, value);
            }
        }
        [MaxLength(4000)]
        public string CostCenter
        {
            get
            {
                return (string)GetValue(CostCenterPropertyMetadata);
            }
            set
            {
                SetValue(CostCenterPropertyMetadata, value);
            }
        }
        public System.Nullable<System.Decimal> MetricCharges
        {
            get
            {
                return (System.Nullable<System.Decimal>)GetValue(MetricChargesPropertyMetadata);
            }
            set
            {
                SetValue(MetricChargesPropertyMetadata, value);
            }
        }
        public System.Nullable<System.Decimal> MetricRefunds
        {
            get
            {
                return (System.Nullable<System.Decimal>)GetValue(MetricRefundsPropertyMetadata);
            }
            set
            {
                SetValue(MetricRefundsPropertyMetadata, value);
            }
        }
        /// <summary>
        /// This is the second key property. Changing either Card or CreatedDate changes which row
        /// the entity identifies.
        /// </summary>
        [PrimaryKey]
        public System.DateTime CreatedDate
        {
            get
            {
                // Unboxing to a non-nullable DateTime throws if GetValue returns null.
                // CustomerGuid and the decimal metrics return null instead.
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
    }
}
