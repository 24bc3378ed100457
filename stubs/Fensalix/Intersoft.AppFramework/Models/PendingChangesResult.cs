// Stand-in for the Fensalix framework's PendingChangesResult (the local changes a channel still has to send): written from its callers.
using System.Collections.Generic;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.Models
{
    public class PendingChangesResult
    {
        public PendingChangesResult()
        {
            Items = new List<IEntity>();
        }

        public IEnumerable<IEntity> Items { get; set; }
    }
}
