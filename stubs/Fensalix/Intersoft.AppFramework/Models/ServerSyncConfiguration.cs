// Stand-in for the Fensalix framework's ServerSyncConfiguration: written from its callers.
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public class ServerSyncConfiguration
    {
        public ServerSyncConfiguration()
        {
            References = new Dictionary<string, string>();
        }

        public Dictionary<string, string> References { get; set; }
    }
}
