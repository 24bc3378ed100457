/*
 * Groups a server error's kind and message with the per-entity errors it covers.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class EntityServerError
    {
        public List<EntityError> EntitiesWithErrors { get; set; }
        public ErrorKind ErrorKind { get; set; }
        public string ErrorMessage { get; set; }
    }
}
