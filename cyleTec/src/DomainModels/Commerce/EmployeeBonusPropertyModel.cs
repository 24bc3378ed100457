/*
 * Describes one employee bonus rule: a threshold given as a sales amount or an item count, a sales
 * type and bonus type, an amount, scoping, a date window held as strings, a priority and outlets.
 */
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class EmployeeBonusPropertyModel
    {
        public string Type { get; set; }
        public decimal SalesAmount { get; set; }
        /// <summary>
        /// The item count is a nullable double, so an unset count stays distinct from zero.
        /// </summary>
        public double? ItemSold { get; set; }
        public string SalesType { get; set; }
        public string BonusType { get; set; }
        public decimal Amount { get; set; }
        public decimal PercentageType { get; set; }
        public string ApplicableTo { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public decimal? Priority { get; set; }
        public List<Guid> OutletIds { get; set; }
    }
}
