// Stand-in for the Fensalix framework's ICustomSerializer: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface ICustomSerializer
    {
        void OnSerialized(SerializationContext context);
    }
}
