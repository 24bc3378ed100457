// Stand-in for the Fensalix framework's RestClient: written from its callers. Sends requests through HttpClient to BaseUrl + the request's resource, passes them through the registered filters, and reads JSON answers (asking TypeResolver for the concrete type of objects declared as object or an interface).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Intersoft.Fensalix.RestClient
{
    public class RestClient : IRestClient
    {
        private static readonly HttpClient httpClient = new HttpClient(NetworkHosts.CreateHandler());
        private readonly List<IRestRequestFilter> requestFilters = new List<IRestRequestFilter>();
        private readonly List<IRestResponseFilter> responseFilters = new List<IRestResponseFilter>();

        public RestClient()
        {
        }

        public RestClient(string baseUrl)
        {
            BaseUrl = baseUrl;
        }

        public string BaseUrl { get; set; }
        public IAccount Account { get; set; }
        public string AuthenticationServiceId { get; set; }
        public string AuthenticationUrl { get; set; }
        public EntityTypeResolver TypeResolver { get; set; }

        public void AddRequestFilter(IRestRequestFilter filter)
        {
            requestFilters.Add(filter);
        }

        public void AddResponseFilter(IRestResponseFilter filter)
        {
            responseFilters.Add(filter);
        }

        public virtual Task<IRestResponse> ExecuteAsync(IRestRequest request)
        {
            return ExecuteAsync(request, CancellationToken.None);
        }

        public virtual async Task<IRestResponse> ExecuteAsync(IRestRequest request, CancellationToken token)
        {
            RestResponse response = new RestResponse();
            await SendAsync(request, response, token);
            return response;
        }

        public virtual Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request)
        {
            return ExecuteAsync<T>(request, CancellationToken.None);
        }

        public virtual async Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request, CancellationToken token)
        {
            RestResponse<T> response = new RestResponse<T>();
            await SendAsync(request, response, token);
            if (response.ErrorException == null && !string.IsNullOrEmpty(response.Content))
            {
                try
                {
                    response.Data = Deserialize<T>(response.Content);
                }
                catch (Exception ex)
                {
                    response.ErrorException = ex;
                    response.ErrorMessage = ex.Message;
                }
            }
            return response;
        }

        /// <summary>Reads JSON into T; with a TypeResolver, objects declared as object or an interface get the type it names.</summary>
        public virtual T Deserialize<T>(string content)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
            if (TypeResolver != null)
                settings.Converters.Add(new ResolvingConverter(TypeResolver));
            return JsonConvert.DeserializeObject<T>(content, settings);
        }

        private Uri BuildUri(IRestRequest request)
        {
            string resource = request.Resource ?? string.Empty;
            foreach (Parameter segment in request.Parameters.Where(o => o.Type == RequestParameterType.UrlSegment))
                resource = resource.Replace("{" + segment.Name + "}", Uri.EscapeDataString(Convert.ToString(segment.Value)));

            string url = string.IsNullOrEmpty(BaseUrl) ? resource : BaseUrl.TrimEnd('/') + "/" + resource.TrimStart('/');

            List<Parameter> query = request.Parameters.Where(o => o.Type == RequestParameterType.QueryString
                || (o.Type == RequestParameterType.GetOrPost && (request.Method == HttpMethod.Get || HasBody(request)))).ToList();
            if (query.Count > 0)
            {
                string text = string.Join("&", query.Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value) ?? "")));
                url += (url.Contains("?") ? "&" : "?") + text;
            }
            return new Uri(url, UriKind.RelativeOrAbsolute);
        }

        private static bool HasBody(IRestRequest request)
        {
            return request.Parameters.Any(o => o.Type == RequestParameterType.RequestBody);
        }

        private static System.Net.Http.HttpMethod ToHttpMethod(HttpMethod method)
        {
            switch (method)
            {
                case HttpMethod.Post: return System.Net.Http.HttpMethod.Post;
                case HttpMethod.Put: return System.Net.Http.HttpMethod.Put;
                case HttpMethod.Delete: return System.Net.Http.HttpMethod.Delete;
                default: return System.Net.Http.HttpMethod.Get;
            }
        }

        /// <summary>
        /// With an Account set, the web API authenticators registered for AuthenticationServiceId
        /// (else the account's service) sign the request.
        /// </summary>
        private void Authenticate(IRestRequest request)
        {
            if (Account == null)
                return;
            IAuthenticationService service = ServiceProvider.GetService<IAuthenticationService>();
            if (service == null)
                return;
            foreach (IAuthenticator authenticator in service.GetAuthenticators(AuthenticationServiceId ?? Account.AuthenticatorServiceId))
            {
                Intersoft.Fensalix.Services.Auth.WebApiAuthenticator webApiAuthenticator = authenticator as Intersoft.Fensalix.Services.Auth.WebApiAuthenticator;
                if (webApiAuthenticator != null)
                {
                    webApiAuthenticator.Authenticate(request, Account);
                    return;
                }
            }
        }

        private async Task SendAsync(IRestRequest request, RestResponse response, CancellationToken token)
        {
            foreach (IRestRequestFilter filter in requestFilters)
                filter.Filter(request);
            Authenticate(request);

            try
            {
                HttpRequestMessage message = new HttpRequestMessage(ToHttpMethod(request.Method), BuildUri(request));
                Parameter body = request.Parameters.FirstOrDefault(o => o.Type == RequestParameterType.RequestBody);
                if (body != null)
                {
                    byte[] bytes = body.Value as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(body.Value) ?? "");
                    message.Content = new ByteArrayContent(bytes);
                    message.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                }
                else if (request.Method != HttpMethod.Get)
                {
                    List<Parameter> form = request.Parameters.Where(o => o.Type == RequestParameterType.GetOrPost).ToList();
                    if (form.Count > 0)
                        message.Content = new FormUrlEncodedContent(form.Select(p => new KeyValuePair<string, string>(p.Name, Convert.ToString(p.Value))));
                }

                foreach (Parameter header in request.Parameters.Where(o => o.Type == RequestParameterType.HttpHeader))
                {
                    string value = Convert.ToString(header.Value);
                    if (!message.Headers.TryAddWithoutValidation(header.Name, value) && message.Content != null)
                    {
                        message.Content.Headers.Remove(header.Name);
                        message.Content.Headers.TryAddWithoutValidation(header.Name, value);
                    }
                }

                using (HttpResponseMessage http = await httpClient.SendAsync(message, token))
                {
                    response.StatusCode = http.StatusCode;
                    response.RawBytes = await http.Content.ReadAsByteArrayAsync(token);
                    response.Content = Encoding.UTF8.GetString(response.RawBytes);
                    foreach (var header in http.Headers.Concat(http.Content.Headers))
                        response.Headers.Add(new Parameter { Name = header.Key, Value = string.Join(",", header.Value), Type = RequestParameterType.HttpHeader });
                    if (!http.IsSuccessStatusCode)
                        response.ErrorMessage = http.ReasonPhrase ?? http.StatusCode.ToString();
                }
            }
            catch (OperationCanceledException ex)
            {
                response.ErrorException = ex;
                response.ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                response.ErrorException = ex;
                response.ErrorMessage = ex.Message;
            }

            foreach (IRestResponseFilter filter in responseFilters)
                filter.Filter(response);
        }

        private class ResolvingConverter : JsonConverter
        {
            private readonly EntityTypeResolver resolver;

            public ResolvingConverter(EntityTypeResolver resolver)
            {
                this.resolver = resolver;
            }

            public override bool CanWrite
            {
                get { return false; }
            }

            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(object) || objectType.IsInterface || objectType.IsAbstract;
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                JToken token = JToken.Load(reader);
                if (token.Type == JTokenType.Object)
                {
                    Type type = resolver.Resolve(objectType, SimpleJson.DeserializeObject(token.ToString(Formatting.None)));
                    if (type != null && !type.IsInterface && !type.IsAbstract)
                        return token.ToObject(type, serializer);
                }
                if (objectType == typeof(object))
                    return token.Type == JTokenType.Object || token.Type == JTokenType.Array ? SimpleJson.DeserializeObject(token.ToString(Formatting.None)) : ((JValue)token).Value;
                return null;
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }
        }
    }
}
