/*
 * Top-up request with a decimal Amount, nullable OrderId and OutletId (null differs from
 * Guid.Empty), an IsRetry flag, a ReferenceNumber and card strings.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class S1TopUpParameter
    {
        public System.Nullable<Guid> OrderId { get; set; }
        public decimal Amount { get; set; }
        public System.Nullable<Guid> OutletId { get; set; }
        public bool IsRetry { get; set; }
        public string ReferenceNumber { get; set; }
        public string CardNo { get; set; }
        public string Password { get; set; }
    }
}
