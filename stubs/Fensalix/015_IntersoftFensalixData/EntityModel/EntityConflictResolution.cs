// Stand-in for the Fensalix framework's EntityConflictResolution: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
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
