// Stand-in for the Fensalix framework's EntityState: written from its callers (namespace Intersoft.Fensalix.Data, as 035 names it).
namespace Intersoft.Fensalix.Data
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
