// Stand-in for the Fensalix framework's GoSwiffSendAcknowledgeResponse: written from its callers.
namespace Intersoft.Fensalix.Services.Payment
{
    /// <summary>
    /// Response of IGoSwiffPaymentService.SendAcknowledge.
    /// </summary>
    public class GoSwiffSendAcknowledgeResponse : GoSwiffResponse
    {
        public bool Success { get; set; }

        public string ErrorMessage { get; set; }

        public string ResponseCode { get; set; }
    }
}
