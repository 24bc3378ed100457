using cyleTec.DomainModels.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to a YAP payment status inquiry: Status is "success" once the customer has paid.
    /// </summary>
    public class YapInquiryResponseModel
    {
        public string Status { get; set; }
        public string Error { get; set; }
        public PaymentDataModel PaymentDataModel { get; set; }

        public bool IsSuccess()
        {
            return Status == "success";
        }
    }
}
