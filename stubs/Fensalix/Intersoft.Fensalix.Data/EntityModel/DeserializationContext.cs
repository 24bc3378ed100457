// Stand-in for the Fensalix framework's DeserializationContext: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public class DeserializationContext
    {
        /// <summary>The parsed JSON the object was read from (an IDictionary of member names to values).</summary>
        public object JsonObject { get; set; }
    }
}
