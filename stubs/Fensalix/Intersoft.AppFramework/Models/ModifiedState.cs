// Stand-in for the Fensalix framework's ModifiedState (what happened to a locally committed item): written from its callers.
namespace Intersoft.AppFramework.Models
{
    public enum ModifiedState
    {
        Added,
        Modified,
        Deleted
    }
}
