// Stand-in for the Fensalix framework's EntityState: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum EntityState
    {
        Detached,
        Unchanged,
        Added,
        Deleted,
        Modified,
        Created,
        New
    }
}
