/*
 * Result with an ErrorMessage and a Data string; it derives no IsSuccess.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class SubmitDataResponse
    {
        public string ErrorMessage { get; set; }
        public string Data { get; set; }
    }
}
