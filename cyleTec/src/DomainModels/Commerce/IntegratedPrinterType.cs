/*
 * The single value is a display name with spaces and capitals, not a snake_case key.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct IntegratedPrinterType
    {
        public const string Galmenia = "Galmenia YK Printer";
    }
}
