// Stand-in for the Fensalix framework's FilterCompositionLogicalOperator: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public enum FilterCompositionLogicalOperator
    {
        And,
        Or
    }
}
