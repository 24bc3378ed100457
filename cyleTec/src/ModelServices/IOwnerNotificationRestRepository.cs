/*
 * REST call that marks a batch of owner notifications as seen, given their Guid ids, with
 * cancellation support.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using cyleTec.Models;

namespace cyleTec.ModelServices
{
    public interface IOwnerNotificationRestRepository : IRestRepository, ISupportCancellation
    {
        Task MarkNotificationAsSeen(List<Guid> ids);
    }
}
