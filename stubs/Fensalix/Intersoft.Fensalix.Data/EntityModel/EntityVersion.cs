// Stand-in for the Fensalix framework's EntityVersion: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum EntityVersion
    {
        Default,
        Current,
        Original,
        Proposed
    }
}
