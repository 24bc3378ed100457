/*
 * Enum whose integer values follow the declaration order, so moving a member changes its number.
 */
namespace cyleTec.DomainModels.Commerce
{
    public enum TaxPosition
    {
        Order, // 0
        OrderDetail // 1
    }
}
