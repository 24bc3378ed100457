// Stand-in for the Fensalix framework's Intersoft.Fensalix.Auditing namespace as 015 imports it (no class of it is called there): written from its callers.
namespace Intersoft.Fensalix.Auditing
{
    internal static class AuditingNamespace
    {
    }
}
