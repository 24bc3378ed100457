/*
 * Holds plain commission data: a base mode, amount and commission record, an outlet-specific
 * variant of it, a combined form with on/off switches and per-outlet entries, and per-product
 * overrides.
 */
using cyleTec.DomainModels.Models;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class CommissionSetting
    {
        public string Mode { get; set; }
        public decimal Amount { get; set; }
        public decimal Commission { get; set; }
    }

    public class OutletCommissionSetting : CommissionSetting
    {
        public Guid OutletId { get; set; }
    }

    /// <summary>
    /// This class derives from AppDataPropertiesModel, so it cannot also derive from
    /// CommissionSetting; Mode, Amount and Commission are declared again and must be kept matching
    /// by hand.
    /// </summary>
    public class MultiCommissionSetting : AppDataPropertiesModel
    {
        public string Mode { get; set; }
        public decimal Amount { get; set; }
        public decimal Commission { get; set; }
        public bool EnableProductCommission { get; set; }
        public bool EnableOutletCommission { get; set; }
        public List<OutletCommissionSetting> OutletCommitions { get; set; }
    }

    public class ProductCommission
    {
        public decimal? Commission { get; set; }
        
        /// <summary>
        /// This value is computed from Commission, and serializers that honor IgnoreDataMember skip
        /// it. It is true whenever a value is present, so Commission = 0 still counts as an
        /// override.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsOverride
        {
            get
            {
                return Commission.HasValue;
            }
        }
    }

    public class ProductOutletCommission : ProductCommission
    {
        public Guid OutletId { get; set; }

    }
}
