/*
 * MAPInquiryResult status fields plus charge details: a decimal Point, and the raw response as
 * both a string and an object.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class MAPChargeResult : MAPInquiryResult
    {
        public string Id { get; set; }
        public decimal Point { get; set; }
        public string Name { get; set; }
        public string ResponseString { get; set; }
        public object ResponseObject { get; set; }
    }
}
