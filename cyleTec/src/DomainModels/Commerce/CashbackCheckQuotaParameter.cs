/*
 * Request type with no members, so an instance carries no data at all.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CashbackCheckQuotaParameter
    {
    }
}
