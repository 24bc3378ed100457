/*
 * Holds the error details for one entity, which is identified by its type name and key values.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class EntityError
    {
        public EntityError()
        {
            // KeyValues starts as an empty list, but PropertyNames stays null until it is
            // assigned.
            KeyValues = new List<object>();
        }

        public string EntityTypeName { get; set; }
        public string ErrorMessage { get; set; }
        public string ErrorName { get; set; }
        public List<object> KeyValues { get; set; }
        public List<string> PropertyNames { get; set; }
    }
}
