// Stand-in for the Fensalix framework's Intersoft.AppFramework.Helpers namespace (imported by SynchronizationService.cs; nothing from it is called) and Microsoft.Bcl.Async's Microsoft.Threading.Tasks namespace.
namespace Intersoft.AppFramework.Helpers
{
    internal static class HelpersNamespace
    {
    }
}

namespace Microsoft.Threading.Tasks
{
    internal static class MicrosoftThreadingTasksNamespace
    {
    }
}
