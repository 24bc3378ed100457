// Stand-in for the Fensalix framework's IRestClient: written from its callers.
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.RestClient
{
    public interface IRestClient
    {
        string BaseUrl { get; set; }
        IAccount Account { get; set; }
        string AuthenticationServiceId { get; set; }
        string AuthenticationUrl { get; set; }
        EntityTypeResolver TypeResolver { get; set; }

        void AddRequestFilter(IRestRequestFilter filter);
        void AddResponseFilter(IRestResponseFilter filter);

        Task<IRestResponse> ExecuteAsync(IRestRequest request);
        Task<IRestResponse> ExecuteAsync(IRestRequest request, CancellationToken token);
        Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request);
        Task<IRestResponse<T>> ExecuteAsync<T>(IRestRequest request, CancellationToken token);
    }
}
