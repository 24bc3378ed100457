// Stand-in for the Fensalix framework's ICustomDeserializer: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface ICustomDeserializer
    {
        void OnDeserialized(DeserializationContext context);
    }
}
