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

        public List<IEntity> Entities { get; set; }
        public SaveConfig SaveConfig { get; set; }
        public SaveOptions SaveOptions { get; set; }
    }
}
