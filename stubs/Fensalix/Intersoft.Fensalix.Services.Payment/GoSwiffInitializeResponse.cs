// Stand-in for the Fensalix framework's GoSwiffInitializeResponse: written from its callers.
namespace Intersoft.Fensalix.Services.Payment
{
    /// <summary>
    /// Response of IGoSwiffPaymentService.Initialize.
    /// </summary>
    public class GoSwiffInitializeResponse : GoSwiffResponse
    {
    }
}
