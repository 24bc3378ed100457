/*
 * Holds gift card data as models: per-outlet allowances, reset state and transaction details.
 * GiftCardPropertiesModel groups its allowances through OutletAllowanceModel.
 */
using System;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// One named amount that applies to a list of outlet Guids.
    /// </summary>
    public class OutletAllowanceModel : ModelBase
    {
        #region Public Properties
        public List<Guid> Outlets { get; set; }
        public decimal Amount { get; set; }
        public string Name { get; set; }
        #endregion
    }

    /// <summary>
    /// Like OutletAllowanceModel, but keyed by a single string Id instead of a list of outlet
    /// Guids.
    /// </summary>
    public class LocationAllowanceModel : ModelBase
    {
        #region Public Properties
        public string Id { get; set; }
        public decimal Amount { get; set; }
        public string Name { get; set; }
        #endregion
    }

    public class GiftCardPropertiesModel : ModelBase
    {
        #region Public Properties
        public bool IsReset { get; set; }
        /// <summary>
        /// Null means no reset date is stored, whatever IsReset holds.
        /// </summary>
        public DateTime? ResetDate { get; set; }
        public List<OutletAllowanceModel> OutletAllowanceModels { get; set; }
        #endregion
    }

    public class GiftCardTransactionPropertiesModel : ModelBase
    {
        #region Public Properties
        public decimal AdjustmentValue { get; set; }
        /// <summary>
        /// Nullable, so a transaction can leave this flag unset instead of stating false.
        /// </summary>
        public bool? FailedGetServerValue { get; set; }
        public Guid OutletId { get; set; }
        public Guid? OrderId { get; set; }
        public Guid? RegisterId { get; set; }
        #endregion
    }
}
