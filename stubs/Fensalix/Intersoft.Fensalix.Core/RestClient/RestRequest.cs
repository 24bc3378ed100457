// Stand-in for the Fensalix framework's RestRequest: written from its callers. The body is kept as its JSON text in a RequestBody parameter (request filters may replace it with bytes).
using System.Collections.Generic;

namespace Intersoft.Fensalix.RestClient
{
    public class RestRequest : IRestRequest
    {
        public RestRequest()
            : this(string.Empty, HttpMethod.Get)
        {
        }

        /// <summary>A request to the client's base url itself (no resource path).</summary>
        public RestRequest(HttpMethod method)
            : this(string.Empty, method)
        {
        }

        public RestRequest(string resource, HttpMethod method)
        {
            Resource = resource;
            Method = method;
            Parameters = new List<Parameter>();
        }

        public string Resource { get; set; }
        public HttpMethod Method { get; set; }
        public RequestDataFormat RequestFormat { get; set; }
        public List<Parameter> Parameters { get; private set; }
        public object Tag { get; set; }

        public IRestRequest AddBody(object body)
        {
            Parameters.RemoveAll(o => o.Type == RequestParameterType.RequestBody);
            return AddParameter("application/json", SimpleJson.SerializeObject(body), RequestParameterType.RequestBody);
        }

        public IRestRequest AddHeader(string name, string value)
        {
            return AddParameter(name, value, RequestParameterType.HttpHeader);
        }

        public IRestRequest AddParameter(string name, object value)
        {
            return AddParameter(name, value, RequestParameterType.GetOrPost);
        }

        public IRestRequest AddParameter(string name, object value, RequestParameterType type)
        {
            Parameters.Add(new Parameter { Name = name, Value = value, Type = type });
            return this;
        }
    }
}
