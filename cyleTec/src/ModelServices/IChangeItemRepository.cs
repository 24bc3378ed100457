/*
 * Declares a cancellable REST repository whose ChangeProductsWithSamePrice sends one
 * ChangeItemRequest and returns a list of ChangeItemResponse, taking a CancellationTokenSource
 * from the caller.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    public interface IChangeItemRepository : IRestRepository, Intersoft.Fensalix.ISupportCancellation
    {
        Task<List<ChangeItemResponse>> ChangeProductsWithSamePrice(ChangeItemRequest request, CancellationTokenSource cts);
    }
}
