// Stand-in for the Fensalix framework's LocalTypeQueryDefinition (per-type query sent with a sync): written from its callers.
using System.Collections.Generic;

namespace Intersoft.AppFramework.Models
{
    public class LocalTypeQueryDefinition
    {
        public LocalTypeQueryDefinition()
        {
            TypeQueries = new Dictionary<string, string>();
        }

        public Dictionary<string, string> TypeQueries { get; set; }
    }
}
