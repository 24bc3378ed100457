/*
 * Phases in declaration order; None is zero, so an unset field reads as None.
 */
namespace Intersoft.Fensalix.Services.Payment
{
    public enum TransactionPhase
    {
        None,
        Start,
        Online,
        Receive
    }
}
