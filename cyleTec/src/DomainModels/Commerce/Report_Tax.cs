/*
 * Holds one row of a tax report as an entity with eight typed properties. Each property reads and
 * writes its value through the inherited GetValue and SetValue, keyed by a property descriptor.
 * The descriptors are public static fields shared by every instance, and the static constructor
 * registers them once. The language runs that constructor before the first instance is created or
 * any static member is used, so no getter or setter can see an unassigned descriptor. ClosedDate
 * is the only property marked as key.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Report_Tax : EntityBase
    {
        /// <summary>
        /// Declared with new, so it hides a static _Initialize of the same signature in the base
        /// type, and calls from this class bind here. It does nothing except forward to
        /// EntityRelations.Initialize.
        /// </summary>
        internal new static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// These descriptor fields have no initializers and stay null until the static constructor
        /// assigns them. The properties pass them to GetValue and SetValue as lookup keys, so each
        /// property must use its own field.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata;
        public static EntityProperty RatePropertyMetadata;
        public static EntityProperty RegionPropertyMetadata;
        public static EntityProperty CountryPropertyMetadata;
        public static EntityProperty TaxPropertyMetadata;
        public static EntityProperty MetricTotalOrderTaxesPropertyMetadata;
        public static EntityProperty MetricTotalRefundedTaxesPropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        
        static Report_Tax ()
        {
            // Only this registration has the second flag true, and ClosedDate is also the only
            // property marked [PrimaryKey]. Only this one and Status have the first flag false.
            // The other arguments are the same on all eight lines, so the lines differ only in
            // these flags, the type argument and the name string.
            ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, System.DateTime>("ClosedDate", false, true, false, "", "", null, true, false, false));
            RatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, System.Nullable<System.Double>>("Rate", true, false, false, "", "", null, true, false, false));
            RegionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, string>("Region", true, false, false, "", "", null, true, false, false));
            CountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, string>("Country", true, false, false, "", "", null, true, false, false));
            TaxPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, string>("Tax", true, false, false, "", "", null, true, false, false));
            MetricTotalOrderTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, System.Nullable<System.Double>>("MetricTotalOrderTaxes", true, false, false, "", "", null, true, false, false));
            MetricTotalRefundedTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, System.Nullable<System.Double>>("MetricTotalRefundedTaxes", true, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_Tax, string>("Status", false, false, false, "", "", null, true, false, false));
            // Runs after all eight descriptors are assigned, so whatever it starts already finds
            // every property of this type registered.
            _Initialize();
        }
        
        [PrimaryKey]
        public System.DateTime ClosedDate
        {
            get
            {
                // Unboxing to a non-nullable DateTime throws if GetValue returns null. The
                // Nullable<double> getters such as Rate return null in that case instead.
                return (System.DateTime)GetValue(ClosedDatePropertyMetadata);
            }
            set
            {
                SetValue(ClosedDatePropertyMetadata, value);
            }
        }
        public System.Nullable<System.Double> Rate
        {
            get
            {
                return (System.Nullable<System.Double>)GetValue(RatePropertyMetadata);
            }
            set
            {
                SetValue(RatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// Region and Country share a limit of 128, Tax allows 200 and Status 20. Rate and the two
        /// metric properties have no length attribute.
        /// </summary>
        [MaxLength(128)]
        public string Region
        {
            get
            {
                return (string)GetValue(RegionPropertyMetadata);
            }
            set
            {
                SetValue(RegionPropertyMetadata, value);
            }
        }
        [MaxLength(128)]
        public string Country
        {
            get
            {
                return (string)GetValue(CountryPropertyMetadata);
            }
            set
            {
                SetValue(CountryPropertyMetadata, value);
            }
        }
        [MaxLength(200)]
        public string Tax
        {
            get
            {
                return (string)GetValue(TaxPropertyMetadata);
            }
            set
            {
                SetValue(TaxPropertyMetadata, value);
            }
        }
        public System.Nullable<System.Double> MetricTotalOrderTaxes
        {
            get
            {
                return (System.Nullable<System.Double>)GetValue(MetricTotalOrderTaxesPropertyMetadata);
            }
            set
            {
                SetValue(MetricTotalOrderTaxesPropertyMetadata, value);
            }
        }
        public System.Nullable<System.Double> MetricTotalRefundedTaxes
        {
            get
            {
                return (System.Nullable<System.Double>)GetValue(MetricTotalRefundedTaxesPropertyMetadata);
            }
            set
            {
                SetValue(MetricTotalRefundedTaxesPropertyMetadata, value);
            }
        }
        [MaxLength(20)]
        public string Status
        {
            get
            {
                return (string)GetValue(StatusPropertyMetadata);
            }
            set
            {
                SetValue(StatusPropertyMetadata, value);
            }
        }
    }
}
