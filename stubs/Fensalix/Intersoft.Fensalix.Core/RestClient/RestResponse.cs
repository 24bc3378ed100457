// Stand-in for the Fensalix framework's REST response: written from its callers.
using System;
using System.Net;

namespace Intersoft.Fensalix.RestClient
{
    public class RestResponse : IRestResponse
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Content { get; set; }
        public Exception ErrorException { get; set; }
        public string ErrorMessage { get; set; }
        public byte[] RawBytes { get; set; }
        public System.Collections.Generic.IList<Parameter> Headers { get; } = new System.Collections.Generic.List<Parameter>();
    }
}
