// Stand-in for the Fensalix framework's Intersoft.Fensalix.Threading.Tasks namespace (its classes are not called by 023): written from its callers.
namespace Intersoft.Fensalix.Threading.Tasks
{
    internal static class ThreadingTasksNamespace
    {
    }
}
