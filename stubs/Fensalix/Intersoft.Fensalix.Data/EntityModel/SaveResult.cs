// Stand-in for the Fensalix framework's SaveResult: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class SaveResult
    {
        public List<object> Entities { get; set; }
        public List<object> DeletedEntities { get; set; }
        public List<KeyMapping> KeyMappings { get; set; }
        public EntityServerError Errors { get; set; }
        public EntityServerError Error { get; set; }
    }
}
