// Stand-in for the Fensalix framework's RestClient JSON deserializer: written from its callers (035's CommerceUserRepository reads a response's content into T).
using Newtonsoft.Json;

namespace Intersoft.Fensalix.RestClient.Deserializers
{
    public class JsonDeserializer
    {
        /// <summary>Reads the response's JSON content into T (default(T) for an empty content).</summary>
        public T Deserialize<T>(IRestResponse response)
        {
            if (response == null || string.IsNullOrEmpty(response.Content))
                return default(T);
            return JsonConvert.DeserializeObject<T>(response.Content);
        }
    }
}
