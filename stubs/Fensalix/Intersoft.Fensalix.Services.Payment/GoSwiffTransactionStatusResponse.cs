// Stand-in for the Fensalix framework's GoSwiffTransactionStatusResponse: written from its callers.
namespace Intersoft.Fensalix.Services.Payment
{
    /// <summary>
    /// Response of IGoSwiffPaymentService.QueryTransactionStatus; Status holds the host's status
    /// text, e.g. "voided".
    /// </summary>
    public class GoSwiffTransactionStatusResponse : GoSwiffResponse
    {
        public string Status { get; set; }
    }
}
