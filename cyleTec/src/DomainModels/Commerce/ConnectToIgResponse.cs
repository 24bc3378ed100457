/*
 * IsSuccess depends only on ErrorMessage, so it can be true while Content is null.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class ConnectToIgResponse
    {
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get { return string.IsNullOrEmpty(ErrorMessage); } }
        public string Content { get; set; }
    }
}
