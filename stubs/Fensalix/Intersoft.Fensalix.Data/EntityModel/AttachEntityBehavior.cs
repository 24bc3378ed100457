// Stand-in for the Fensalix framework's AttachEntityBehavior: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum AttachEntityBehavior
    {
        None,
        ManageRelationship
    }
}
