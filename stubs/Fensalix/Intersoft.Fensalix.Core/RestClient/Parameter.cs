// Stand-in for the Fensalix framework's REST request parameter: written from its callers.
namespace Intersoft.Fensalix.RestClient
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public RequestParameterType Type { get; set; }
    }
}
