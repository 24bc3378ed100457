// Stand-in for the Fensalix framework's SimpleJson JsonObject: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    /// <summary>A parsed JSON object: member names to values (JsonObject, JsonArray, string, long, double, bool, DateTime or null).</summary>
    public class JsonObject : Dictionary<string, object>
    {
        public JsonObject()
            : base(StringComparer.Ordinal)
        {
        }

        /// <summary>The member as text (invariant culture), or null when it is missing or null.</summary>
        public string GetString(string key)
        {
            object value;
            if (!TryGetValue(key, out value) || value == null)
                return null;
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return SimpleJson.SerializeObject(this);
        }
    }
}
