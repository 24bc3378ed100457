// Stand-in for the Fensalix framework's DataAction (which data operation failed): written from its callers.
namespace Intersoft.Fensalix.Data
{
    public enum DataAction
    {
        Select,
        Insert,
        Update,
        Delete,
        SaveChanges,
        SaveChangesAsync
    }
}
