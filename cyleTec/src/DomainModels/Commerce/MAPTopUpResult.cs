/*
 * MAPInquiryResult status fields plus top-up details, like MAPChargeResult but without
 * ResponseString.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class MAPTopUpResult : MAPInquiryResult
    {
        public string Id { get; set; }
        public decimal Point { get; set; }
        public string Name { get; set; }
        public object ResponseObject { get; set; }
    }
}
