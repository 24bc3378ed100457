// Stand-in for the Fensalix framework's IPaymentService: written from its callers.
namespace Intersoft.Fensalix.Services.Payment
{
    /// <summary>
    /// Marks a payment service; IGoSwiffPaymentService declares the members the app calls.
    /// </summary>
    public interface IPaymentService
    {
    }
}
