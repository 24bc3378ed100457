// Stand-in for the Fensalix framework's GoSwiffSignSignatureResponse: written from its callers.
namespace Intersoft.Fensalix.Services.Payment
{
    /// <summary>
    /// Response of IGoSwiffPaymentService.SignSignature.
    /// </summary>
    public class GoSwiffSignSignatureResponse : GoSwiffResponse
    {
    }
}
