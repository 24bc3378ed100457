// Stand-in for the Fensalix framework's EntityTypeResolver (picks the concrete type of a JSON object while reading a response): written from its callers.
using System;
using System.Linq;

namespace Intersoft.Fensalix.RestClient
{
    public class EntityTypeResolver
    {
        /// <summary>
        /// Returns the type named by the object's "$type" (or "__type") member, looked up among the loaded
        /// assemblies, or null to keep the declared type.
        /// </summary>
        public virtual Type Resolve(Type type, object value)
        {
            JsonObject jsonObject = value as JsonObject;
            if (jsonObject == null)
                return null;

            object name = null;
            if (jsonObject.ContainsKey("$type"))
                name = jsonObject["$type"];
            else if (jsonObject.ContainsKey("__type"))
                name = jsonObject["__type"];
            if (name == null)
                return null;

            string typeName = name.ToString().Split(',')[0].Trim();
            return AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(typeName, false))
                .FirstOrDefault(t => t != null);
        }
    }
}
