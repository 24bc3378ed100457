// Stand-in for the Fensalix framework's IRestRepository (base of 035's REST repository interfaces): written from its callers.
using Intersoft.Fensalix.RestClient;

namespace Intersoft.AppFramework.ModelServices
{
    public interface IRestRepository
    {
        IRestClient RestClient { get; }
    }
}
