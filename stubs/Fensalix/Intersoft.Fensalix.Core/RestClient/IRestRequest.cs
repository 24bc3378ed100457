// Stand-in for the Fensalix framework's IRestRequest: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.RestClient
{
    public interface IRestRequest
    {
        string Resource { get; set; }
        HttpMethod Method { get; set; }
        RequestDataFormat RequestFormat { get; set; }
        List<Parameter> Parameters { get; }
        object Tag { get; set; }
        IRestRequest AddBody(object body);
        IRestRequest AddHeader(string name, string value);
        IRestRequest AddParameter(string name, object value);
        IRestRequest AddParameter(string name, object value, RequestParameterType type);
    }
}
