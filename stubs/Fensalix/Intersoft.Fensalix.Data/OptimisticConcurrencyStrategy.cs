// Stand-in for the Fensalix framework's OptimisticConcurrencyStrategy: written from its callers.
namespace Intersoft.Fensalix.Data
{
    public enum OptimisticConcurrencyStrategy
    {
        ClientWins,
        ServerWins
    }
}
