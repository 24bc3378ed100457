/*
 * Voucher inquiry result: UltraVoucherData plus error, response message and response status
 * strings.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UltraVoucherInquiryResult
    {
        public UltraVoucherData Voucher { get; set; }
        public string Error { get; set; }
        public string ResponseMessage { get; set; }

        public string ResponseStatus { get; set; }
    }
}
