// Stand-in for the Fensalix framework's RestClient JSON deserializer: written from its callers (035's CommerceUserRepository reads a response's content into T).
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Intersoft.Fensalix.RestClient.Deserializers
{
    public class JsonDeserializer
    {
        /// <summary>Reads the response's JSON content into T (default(T) for an empty content); properties with a non-public setter are set too.</summary>
        public T Deserialize<T>(IRestResponse response)
        {
            if (response == null || string.IsNullOrEmpty(response.Content))
                return default(T);
            return JsonConvert.DeserializeObject<T>(response.Content, new JsonSerializerSettings { ContractResolver = new SettingResolver() });
        }

        private class SettingResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                property.Writable |= member is PropertyInfo info && info.GetSetMethod(true) != null;
                return property;
            }
        }
    }
}
