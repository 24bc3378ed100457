/*
 * Request carrying two string values, Pin and MemberId, with no validation applied here.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CashbackMemberInfoParameter
    {
        public string Pin { get; set; }
        public string MemberId { get; set; }
    }
}
