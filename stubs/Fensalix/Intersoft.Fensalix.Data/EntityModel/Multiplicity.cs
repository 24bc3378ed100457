// Stand-in for the Fensalix framework's Multiplicity: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum Multiplicity
    {
        One,
        ZeroOrOne,
        ZeroOrMore,
        Many
    }
}
