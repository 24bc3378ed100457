/*
 * Holds one row of a warehouse tax report as an entity. It has the same shape as the plain tax
 * report, but the rate, region, country and name fields carry a Tax prefix. Each of the eight
 * properties stores its value through the inherited GetValue and SetValue, keyed by a shared
 * static descriptor. The static constructor registers every descriptor once, before any instance
 * or static member can be used. ClosedDate is the sole key property.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class Report_TaxWarehouse : EntityBase
    {
        /// <summary>
        /// The new modifier hides a base static member with this name, so the static constructor
        /// below calls this version. It only forwards to EntityRelations.Initialize.
        /// </summary>
        internal new static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Each field stays null until the static constructor fills it in. After that it serves as
        /// the key that one property's getter and setter pass to GetValue and SetValue.
        /// </summary>
        public static EntityProperty ClosedDatePropertyMetadata;
        public static EntityProperty TaxRatePropertyMetadata;
        public static EntityProperty TaxRegionPropertyMetadata;
        public static EntityProperty TaxCountryPropertyMetadata;
        public static EntityProperty TaxNamePropertyMetadata;
        public static EntityProperty MetricTotalOrderTaxesPropertyMetadata;
        public static EntityProperty MetricTotalRefundedTaxesPropertyMetadata;
        public static EntityProperty StatusPropertyMetadata;
        
        static Report_TaxWarehouse ()
        {
            // The second flag is true only here, on the single [PrimaryKey] property. The first
            // flag is false here and on Status, and true for the other six lines.
            ClosedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, System.DateTime>("ClosedDate", false, true, false, "", "", null, true, false, false));
            // Rate and both metrics are registered as Nullable<double>, so each of them can hold
            // null as well as a number.
            TaxRatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, System.Nullable<System.Double>>("TaxRate", true, false, false, "", "", null, true, false, false));
            TaxRegionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, string>("TaxRegion", true, false, false, "", "", null, true, false, false));
            TaxCountryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, string>("TaxCountry", true, false, false, "", "", null, true, false, false));
            TaxNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, string>("TaxName", true, false, false, "", "", null, true, false, false));
            MetricTotalOrderTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, System.Nullable<System.Double>>("MetricTotalOrderTaxes", true, false, false, "", "", null, true, false, false));
            MetricTotalRefundedTaxesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, System.Nullable<System.Double>>("MetricTotalRefundedTaxes", true, false, false, "", "", null, true, false, false));
            StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Report_TaxWarehouse, string>("Status", false, false, false, "", "", null, true, false, false));
            // Called last, once all eight descriptors exist, so it never meets a half-registered
            // type.
            _Initialize();
        }
        
        [PrimaryKey]
        public System.DateTime ClosedDate
        {
            get
            {
                // Unboxing into a non-nullable DateTime throws when the stored value is null. The
                // Nullable<double> getters below return null for the same case.
                return (System.DateTime)GetValue(ClosedDatePropertyMetadata);
            }
            set
            {
                SetValue(ClosedDatePropertyMetadata, value);
            }
        }
        public System.Nullable<System.Double> TaxRate
        {
            get
            {
                return (System.Nullable<System.Double>)GetValue(TaxRatePropertyMetadata);
            }
            set
            {
                SetValue(TaxRatePropertyMetadata, value);
            }
        }
        /// <summary>
        /// TaxRegion and TaxCountry allow 128 characters, TaxName 200 and Status 20. These match
        /// the limits on the equivalent properties of the plain tax report.
        /// </summary>
        [MaxLength(128)]
        public string TaxRegion
        {
            get
            {
                return (string)GetValue(TaxRegionPropertyMetadata);
            }
            set
            {
                SetValue(TaxRegionPropertyMetadata, value);
            }
        }
        [MaxLength(128)]
        public string TaxCountry
        {
            get
            {
                return (string)GetValue(TaxCountryPropertyMetadata);
            }
            set
            {
                SetValue(TaxCountryPropertyMetadata, value);
            }
        }
        [MaxLength(200)]
        public string TaxName
        {
            get
            {
                return (string)GetValue(TaxNamePropertyMetadata);
            }
            set
            {
                SetValue(TaxNamePropertyMetadata, value);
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
