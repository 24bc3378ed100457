
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The OVO host's own answer inside an OvoResponseModel.
    /// </summary>
    public class OvoPaymentResponseModel
    {
        public bool IsSuccess { get; set; }
    }
}
