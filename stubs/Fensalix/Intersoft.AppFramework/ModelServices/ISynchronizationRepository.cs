// Stand-in for the Fensalix framework's ISynchronizationRepository: written from its callers. Implementers (012's SynchronizationRestRepository, 035's PooSynchronizationRepository) write only SynchronizeData; the channel-level calls the SynchronizationService makes are default members that fill the SynchronizationInfo and go through it.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public interface ISynchronizationRepository
    {
        Task<ISynchronizationResult> SynchronizeData(IEnumerable items, SynchronizationInfo info);

        /// <summary>Runs one page of a paged channel: the stored commits are sent, and the server answers with page syncInfo.PageIndex.</summary>
        /// <remarks>
        /// When the answer holds only part of the data (its PagedEntities, or a TotalItemCount above what came), the pages
        /// still to fetch are planned (SmartPagingPlan): IdReferences gets one entry per page, the first answer's included,
        /// and the SynchronizationService fetches the others one by one.
        /// </remarks>
        async Task<ISynchronizationResult> SynchronizeDataAsync(string channelName, int pageSize, IEnumerable commits, SynchronizationInfo syncInfo,
            LocalTypeQueryDefinition queryDefinition, IDictionary<string, string> optionalParameters)
        {
            syncInfo.ChannelName = channelName;
            syncInfo.PageSize = pageSize;
            ISynchronizationResult result = await SynchronizeData(commits, syncInfo);
            SmartPagingPlan.Attach(result, syncInfo);
            return result;
        }

        /// <summary>Runs an unpaged channel: sends the pending changes and receives what changed on the server.</summary>
        Task<ISynchronizationResult> SynchronizeDataAsync(string channelName, IEnumerable<IEntity> pendingChanges, SynchronizationInfo syncInfo,
            LocalTypeQueryDefinition queryDefinition, IDictionary<string, string> optionalParameters)
        {
            syncInfo.ChannelName = channelName;
            return SynchronizeData(pendingChanges ?? Enumerable.Empty<IEntity>(), syncInfo);
        }

        void SetSyncConfiguration(ServerSyncConfiguration configuration)
        {
        }

        void SetRequest(Request request)
        {
        }

        /// <summary>Reads a raw page answer (JSON of a synchronization result).</summary>
        Models.SynchronizationResult PrepareSynchronizationResult(string syncMessage)
        {
            return new SynchronizationChannel(string.Empty, 0).PrepareSynchronizationResult(syncMessage);
        }
    }
}
