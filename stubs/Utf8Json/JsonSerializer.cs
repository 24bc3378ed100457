// Stand-in for the Utf8Json library's JsonSerializer: written from its callers (036's InventoryFragment); System.Text.Json does the work.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Utf8Json
{
    /// <summary>
    /// Writes and reads JSON as Utf8Json's standard resolver does: public properties and fields under their own names
    /// (matched case-sensitively), nulls written, enums by name. An object-typed member reads as the JSON it held.
    /// </summary>
    public static class JsonSerializer
    {
        static readonly JsonSerializerOptions Options = CreateOptions();

        static JsonSerializerOptions CreateOptions()
        {
            var options = new JsonSerializerOptions { IncludeFields = true };
            options.Converters.Add(new JsonStringEnumConverter());
            return options;
        }

        public static string ToJsonString<T>(T value)
        {
            return System.Text.Json.JsonSerializer.Serialize(value, Options);
        }

        public static T Deserialize<T>(string json)
        {
            return System.Text.Json.JsonSerializer.Deserialize<T>(json, Options);
        }
    }
}
