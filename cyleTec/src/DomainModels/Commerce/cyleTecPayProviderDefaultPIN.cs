/*
 * Default PIN constants for each provider, with uppercase underscore-joined values.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct cyleTecPayProviderDefaultPIN
    {
        public const string Mandiri = "MANDIRI_DEFAULT_PIN";
        public const string Indosat = "INDOSAT_DEFAULT_PIN";
    }
}
