#region

using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    /// <summary>
    /// A payout covering StartDate to EndDate, with approval and transfer details.
    /// </summary>
    public class PayoutPropertyModel: ModelBase
    {
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string PayoutType { get; set; }

        public bool IsFeeInvoiced { get; set; }


        /// <summary>
        /// Indicates which primary outlet the payout was created for.
        /// First version of premier only supports one primary outlet only
        /// </summary>
        public Guid? OutletId { get; set; }


        /// <summary>
        /// outlet name in force. intended when account doesn't seen the latest outlet name
        /// </summary>
        public string OutletName { get; set; }

        /// <summary>
        ///     Payout approved date
        /// </summary>
        public DateTime? ApprovedDate { get; set; }


        public Guid? ApprovedBy { get; set; }

        public Guid? CompletedBy { get; set; }

        /// <summary>
        /// Recorded transfer details; may be null until the transfer is done.
        /// </summary>
        public PayoutTransferInfo TransferInfo { get; set; }

        public string PrincipalName { get; set; }

        /// <summary>
        ///     Related to detail that has been sharing profit
        /// </summary>
        public Guid? PricipalSharingId { get; set; }
    }


    /// <summary>
    /// Properties starts empty so that provider-specific values can be added directly.
    /// </summary>
    public class PayoutTransferInfo
    {
        public PayoutTransferInfo ()
        {
            Properties = new Dictionary <string, string>();
        }

        public string Provider { get; set; }

        public string TransactionId { get; set; }

        public Dictionary <string, string> Properties { get; set; }
    }
}
