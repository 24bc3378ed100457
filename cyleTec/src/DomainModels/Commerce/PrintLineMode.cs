/*
 * Line style for printing, single or double.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PrintLineMode
    {
        public const string SingleLine = "single";
        public const string DoubleLine = "double";
    }
}
