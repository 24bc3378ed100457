// Stand-in for the Fensalix framework's EntitySynchronizationState (kept as JSON in an entity property): written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class EntitySynchronizationState
    {
        public DateTime? LastSyncDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public List<string> ModifiedProperties { get; set; }
    }
}
