// Stand-in for the Fensalix framework's FilterLogicalOperator: written from its callers (the other name of FilterCompositionLogicalOperator's values).
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public static class FilterLogicalOperator
    {
        public const FilterCompositionLogicalOperator And = FilterCompositionLogicalOperator.And;
        public const FilterCompositionLogicalOperator Or = FilterCompositionLogicalOperator.Or;
    }
}
