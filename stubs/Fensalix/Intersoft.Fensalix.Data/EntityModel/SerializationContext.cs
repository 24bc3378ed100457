// Stand-in for the Fensalix framework's SerializationContext: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class SerializationContext
    {
        public SerializationContext()
        {
            CustomData = new Dictionary<string, object>();
        }

        /// <summary>Extra members written beside the object's own (EntityBase adds "EntityAspect").</summary>
        public Dictionary<string, object> CustomData { get; private set; }
    }
}
