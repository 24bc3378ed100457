
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Answer to the YAP QR request: Data is the QR payload; Error is set when the request failed.
    /// </summary>
    public class YapStringBuilderResponseModel
    {
        public string Data { get; set; }
        public string Error { get; set; }

        public bool IsSuccess()
        {
            return string.IsNullOrEmpty(Error);
        }
    }
}
