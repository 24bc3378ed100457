using System;
using Intersoft.AppFramework.Models;
namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// Payout breakdown for one transaction, including fees, deductions and original amounts.
    /// </summary>
    public class PayoutDetailPropertyModel : ModelBase
    {
        /// <summary>
        /// actual shipping fee
        /// </summary>
        public decimal ShippingFee { get; set; }

        /// <summary>
        /// all deduction that previously figured out
        /// </summary>
        public DeductionProperty Deduction { get; set; }

        public decimal SharingProfit { get; set; }

        /// <summary>
        /// Information about original amount besides those that mentioned above
        /// </summary>
        public PayoutDetailOriginal DetailOriginal { get; set; }

        /// <summary>
        /// Null when no UMKM fee applies.
        /// </summary>
        public decimal? UMKMFee { get; set; }
    }

    public class PayoutDetailOriginal
    {
        /// <summary>
        /// Original amount of order transaction 
        /// </summary>
        public decimal TransactionAmount { get; set; }
        /// <summary>
        /// Original amount of payout that pure without further fee
        /// </summary>
        public decimal PayoutAmount { get; set; }

        /// <summary>
        /// Original amount of processing fee after deduction applied
        /// </summary>
        public decimal ProcessingAmount { get; set; }

        /// <summary>
        /// Original amount of margin fee after deduction applied
        /// </summary>
        public decimal MarginAmount { get; set; }

        /// <summary>
        /// Original amount of shipping fee
        /// </summary>
        public decimal ShippingFee { get; set; }
    }

    /// <summary>
    /// Amounts already deducted, and the date they were deducted for.
    /// </summary>
    public class DeductionProperty
    {
        public DateTime? DeductionForDate { get; set; }
        public decimal? PartnerAmount { get; set; }
        public decimal? cyleTecPayAmount { get; set; }
        public decimal? cyleTecPayMDR { get; set; }
    }
}
