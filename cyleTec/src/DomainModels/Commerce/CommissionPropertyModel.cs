/*
 * Describes one commission rule through its properties: a type, a minimum and maximum target on a
 * named base, scoping by collection, product type, product or a list of outlets, an optional
 * active window, and an optional priority.
 */
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class CommissionPropertyModel
    {
        public string Type { get; set; }
        public string TargetBase { get; set; }
        public decimal MinimalTarget { get; set; }
        public decimal MaximalTarget { get; set; }
        public Guid CollectionId { get; set; }
        public Guid ProductTypeId { get; set; }
        public Guid ProductId { get; set; }
        public string ApplicableTo { get; set; }
        /// <summary>
        /// The start and end dates are nullable, so a missing date stays distinct from
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal? Priority { get; set; }
        public List<Guid> OutletIds { get; set; }
    }
}
