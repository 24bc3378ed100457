/*
 * Result type; IsSuccess is true when ErrorMessage is null or an empty string.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UploadBannerImageRepsonse
    {
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get { return string.IsNullOrEmpty(ErrorMessage); } }
    }
}
