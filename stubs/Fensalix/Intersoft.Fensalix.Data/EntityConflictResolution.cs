// Stand-in for the Fensalix framework's EntityConflictResolution: written from its callers.
namespace Intersoft.Fensalix.Data
{
    public enum EntityConflictResolution
    {
        Undefined,
        None,
        Constraint,
        Replace,
        Overwrite
    }
}
