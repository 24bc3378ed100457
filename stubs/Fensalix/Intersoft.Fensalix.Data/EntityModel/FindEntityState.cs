// Stand-in for the Fensalix framework's FindEntityState: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum FindEntityState
    {
        All,
        AnyAddedModifiedOrDeleted,
        Unchanged,
        New,
        Modified
    }
}
