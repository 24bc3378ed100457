/*
 * Stores billing details for an account, such as an external customer id, the last billing error
 * and its reason, and an optional voucher.
 */
#region

using System;
using Intersoft.AppFramework.Models;


#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class BillingPreferencePropertiesModel: ModelBase
    {
        public string ExternalCustomerId { get; set; }

        public DateTime? LastBillingErrorDate { get; set; }

        public string LastBillingErrorReason { get; set; }

        public Guid? VoucherId { get; set; }

        public string VoucherCode { get; set; }
    }
}
