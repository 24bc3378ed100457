// Stand-in for the Fensalix framework's Aggregate: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public enum Aggregate
    {
        None,
        Count,
        Sum,
        Average,
        Min,
        Max
    }
}
