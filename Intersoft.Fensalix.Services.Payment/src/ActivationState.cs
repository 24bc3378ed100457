/*
 * Three outcome values; Success is zero, so default(ActivationState) reads as Success.
 */
namespace Intersoft.Fensalix.Services.Payment
{
    public enum ActivationState
    {
        Success, Error, Blocked
    }
}
