/*
 * Payload of a ClaimPotlangInquiryResult: a list of ListVoucher entries, a payment type and a
 * payment description.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class ClaimPotlangData
    {
        public List<ListVoucher> ListVoucher { get; set; }
        public string PaymentType { get; set; }
        public string PaymentDesc { get; set; }
    }
}
