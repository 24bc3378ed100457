/*
 * Sets whether Instagram is connected; the reply carries only an error message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UpdateConnectToInstagramResponse
    {
        public string ErrorMessage { get; set; }
    }

    public class UpdateConnectToInstagramRequest
    {
        public bool IsConnected { get; set; }
    }
}
