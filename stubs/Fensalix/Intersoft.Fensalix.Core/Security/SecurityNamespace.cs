// Stand-in for the Fensalix framework's Intersoft.Fensalix.Security namespace: 012's SynchronizationService and several 035 files import it; its types are added here as callers need them.
namespace Intersoft.Fensalix.Security
{
    internal static class SecurityNamespace
    {
    }
}
