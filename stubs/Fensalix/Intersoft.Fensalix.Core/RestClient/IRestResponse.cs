// Stand-in for the Fensalix framework's REST response: written from its callers.
using System;
using System.Net;

namespace Intersoft.Fensalix.RestClient
{
    public interface IRestResponse
    {
        HttpStatusCode StatusCode { get; }
        string Content { get; set; }
        byte[] RawBytes { get; }
        System.Collections.Generic.IList<Parameter> Headers { get; }
        Exception ErrorException { get; }
        string ErrorMessage { get; }
    }
}
