// Stand-in for the Fensalix framework's HTTP request behind IWebRequest: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.RestClient
{
    /// <summary>
    /// Sends its parameters through HttpClient: in the query string for GET, as a form for POST
    /// (multipart once a file is added). Transport failures come back in ErrorException.
    /// </summary>
    public class HttpWebApiRequest : IWebRequest
    {
        private static readonly HttpClient client = new HttpClient(NetworkHosts.CreateHandler());
        private readonly List<Parameter> parameters = new List<Parameter>();
        private readonly List<KeyValuePair<string, byte[]>> files = new List<KeyValuePair<string, byte[]>>();

        public HttpWebApiRequest(Uri uri, HttpMethod method)
        {
            Uri = uri;
            Method = method;
        }

        public Uri Uri { get; private set; }
        public HttpMethod Method { get; private set; }

        public IList<Parameter> Parameters
        {
            get { return parameters; }
        }

        public void AddParameter(string name, object value)
        {
            parameters.Add(new Parameter { Name = name, Value = value });
        }

        public void AddFile(string name, byte[] bytes)
        {
            files.Add(new KeyValuePair<string, byte[]>(name, bytes));
        }

        public async Task<IRestResponse> GetResponseAsync(CancellationToken token)
        {
            var response = new RestResponse();
            try
            {
                HttpRequestMessage message;
                var pairs = parameters.Select(p => new KeyValuePair<string, string>(p.Name, Convert.ToString(p.Value)));

                if (Method == HttpMethod.Get)
                {
                    var builder = new UriBuilder(Uri);
                    string query = string.Join("&", pairs.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
                    builder.Query = string.IsNullOrEmpty(builder.Query) ? query : builder.Query.TrimStart('?') + "&" + query;
                    message = new HttpRequestMessage(System.Net.Http.HttpMethod.Get, builder.Uri);
                }
                else
                {
                    message = new HttpRequestMessage(System.Net.Http.HttpMethod.Post, Uri);
                    if (files.Count == 0)
                        message.Content = new FormUrlEncodedContent(pairs);
                    else
                    {
                        var multipart = new MultipartFormDataContent();
                        foreach (var pair in pairs)
                            multipart.Add(new StringContent(pair.Value ?? ""), pair.Key);
                        foreach (var file in files)
                            multipart.Add(new ByteArrayContent(file.Value), file.Key, file.Key);
                        message.Content = multipart;
                    }
                }

                using (var http = await client.SendAsync(message, token))
                {
                    response.StatusCode = http.StatusCode;
                    response.Content = await http.Content.ReadAsStringAsync(token);
                    if (!http.IsSuccessStatusCode)
                        response.ErrorMessage = http.ReasonPhrase ?? http.StatusCode.ToString();
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                response.ErrorException = ex;
                response.ErrorMessage = ex.Message;
            }

            return response;
        }
    }
}
