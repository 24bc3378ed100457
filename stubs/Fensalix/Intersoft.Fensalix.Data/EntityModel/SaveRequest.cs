// Stand-in for the Fensalix framework's SaveRequest: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class SaveRequest
    {
        public SaveRequest()
        {
            Entities = new List<IEntity>();
        }

        /// <summary>Each entity goes with its "$type" (its full type name), as the server's fetched entities come.</summary>
        [Newtonsoft.Json.JsonProperty(ItemTypeNameHandling = Newtonsoft.Json.TypeNameHandling.Objects)]
        public List<IEntity> Entities { get; set; }
        public SaveConfig SaveConfig { get; set; }
        public SaveOptions SaveOptions { get; set; }
    }
}
