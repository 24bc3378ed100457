// Stand-in for the Fensalix framework's Intersoft.Fensalix.Logging.Configurations namespace (the app imports it; the classes it uses are in Intersoft.Fensalix.Logging): written from its callers.
namespace Intersoft.Fensalix.Logging.Configurations
{
    internal static class ConfigurationsNamespace
    {
    }
}
