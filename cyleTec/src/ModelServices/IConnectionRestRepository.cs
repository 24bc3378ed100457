/*
 * Declares a cancellable REST repository that sends an order DTO wrapped in a StringParameter,
 * pings, and logs register version data. The send and log methods take a CancellationTokenSource,
 * and Ping takes none.
 */
using System.Threading;
using System.Threading.Tasks;

using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    public interface IConnectionRestRepository : IRestRepository, Intersoft.Fensalix.ISupportCancellation
    {
        Task<SendDTOResponse> SendOrderDTO(StringParameter parameter, CancellationTokenSource cts);
        Task<bool> Ping();
        Task<bool> LogRegisterVersion(LoggerData parameter, CancellationTokenSource cts);
    }
}
