// Stand-in for the Fensalix framework's REST web request: written from its callers.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.RestClient
{
    public interface IWebRequest
    {
        IList<Parameter> Parameters { get; }
        void AddParameter(string name, object value);
        void AddFile(string name, byte[] bytes);
        Task<IRestResponse> GetResponseAsync(CancellationToken token);
    }
}
