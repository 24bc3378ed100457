/*
 * Request body for a Pling voucher transaction. It groups lists of vouchers, basket lines, payment
 * entries and quota entries with spending and phone strings.
 */
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class PlingVoucherTransactionRequestData
    {
        public List<ListVouchersR> LstVouchersR { get; set; }
        public string Spending { get; set; }
        public string HpNumber { get; set; }
        public List<ListBasket> ListBasket { get; set; }
        public List<ListMOP> LstMOP { get; set; }
        public List<LQuotaData> LQuota { get; set; }
    }
}
