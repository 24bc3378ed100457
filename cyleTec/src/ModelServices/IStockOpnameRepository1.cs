/*
 * Declares the asynchronous repository for stock counts, building on the REST repository and
 * cancellation support. Its three reads each take an OpnameRequest and return a list, and its
 * writes return a bool task.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace cyleTec.ModelServices
{
    public interface IStockOpnameRepository1 : IRestRepository, ISupportCancellation
    {
        /// <summary>
        /// The three reads all take the same OpnameRequest type and differ only in what they
        /// return: counts, count items or groups.
        /// </summary>
        Task<List<OpnameParameter>> GetOpnames(OpnameRequest stockOpname);
        Task<List<OpnameItemParameter>> GetOpnameItems(OpnameRequest stockOpname);
        Task<List<StockOpnameGroup>> GetOpnameGroups(OpnameRequest stockOpname);
        /// <summary>
        /// Add and update calls report their outcome only as a bool, so callers learn whether a
        /// write succeeded but not why it failed.
        /// </summary>
        Task<bool> AddOpname(OpnameParameter stockOpname);
        Task<bool> AddOpnameItem(OpnameItemParameter stockOpname);
        Task<bool> AddOpnameGroup(OpnameParameter opnameGroup);
        Task<bool> UpdateOpnameItem(OpnameItemParameter stockOpname);
        Task<bool> UpdateOpname(OpnameParameter stockOpname);
    }
}
