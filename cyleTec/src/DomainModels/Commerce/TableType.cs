/*
 * Table shape keys, round or rectangle.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TableType
    {
        public const string Round = "round";
        public const string Rectangle = "rectangle";
    }
}
