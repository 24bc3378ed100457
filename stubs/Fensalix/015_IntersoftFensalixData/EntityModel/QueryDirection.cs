// Stand-in for the Fensalix framework's QueryDirection: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum QueryDirection
    {
        WithoutChildren,
        WithChildren
    }
}
