// Stand-in for the Fensalix framework's SimpleJson: written from its callers, on top of the served Newtonsoft.Json package.
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Intersoft.Fensalix
{
    public static class SimpleJson
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            NullValueHandling = NullValueHandling.Include,
            SerializationBinder = new FullNameBinder()
        };

        /// <summary>A written "$type" is the type's full name, without its assembly (as the server writes it).</summary>
        private class FullNameBinder : Newtonsoft.Json.Serialization.DefaultSerializationBinder
        {
            public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                assemblyName = null;
                typeName = serializedType.FullName;
            }
        }

        public static string SerializeObject(object json)
        {
            return JsonConvert.SerializeObject(json, settings);
        }

        /// <summary>Parses to JsonObject, JsonArray or a plain value.</summary>
        public static object DeserializeObject(string json)
        {
            if (json == null)
                return null;
            return ToPlain(JToken.Parse(json));
        }

        public static object DeserializeObject(string json, Type type)
        {
            if (type == null || type == typeof(object))
                return DeserializeObject(json);
            if (type == typeof(JsonObject) || type == typeof(JsonArray))
                return DeserializeObject(json);
            return JsonConvert.DeserializeObject(json, type, settings);
        }

        public static T DeserializeObject<T>(string json)
        {
            return (T)DeserializeObject(json, typeof(T));
        }

        public static bool TryDeserializeObject(string json, out object obj)
        {
            try
            {
                obj = DeserializeObject(json);
                return true;
            }
            catch (JsonException)
            {
                obj = null;
                return false;
            }
        }

        private static object ToPlain(JToken token)
        {
            if (token == null)
                return null;

            switch (token.Type)
            {
                case JTokenType.Object:
                    JsonObject result = new JsonObject();
                    foreach (JProperty property in ((JObject)token).Properties())
                        result[property.Name] = ToPlain(property.Value);
                    return result;
                case JTokenType.Array:
                    JsonArray array = new JsonArray();
                    foreach (JToken item in (JArray)token)
                        array.Add(ToPlain(item));
                    return array;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    return null;
                default:
                    return ((JValue)token).Value;
            }
        }
    }
}
