/*
 * Extends CashbackCheckQuotaResponse with a decimal CashbackAmount; success still depends only on
 * ErrorMessage.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CashbackRewardClaimResponse: CashbackCheckQuotaResponse
    {
        public decimal CashbackAmount { get; set; }
    }
}
