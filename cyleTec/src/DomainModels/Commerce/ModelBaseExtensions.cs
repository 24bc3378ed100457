/*
 * Serializes a ModelBase model to JSON with SimpleJson and writes the text into a named property
 * of an entity, found by reflection. Update clears the property before writing, while UpdateDirect
 * writes once.
 */
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using System;
using System.Linq;
using System.Reflection;

namespace cyleTec.DomainModels.Commerce
{
    public static class ModelBaseExtensions
    {
        public static void Update(this ModelBase model, EntityBase entity, string propertyName)
        {
            // DeclaredProperties covers only the entity's own runtime type, not its base classes,
            // and the match is case-sensitive. An inherited name or one with different casing
            // therefore throws below.
            var prop = entity.GetType().GetTypeInfo().DeclaredProperties.Where((o) => o.Name == propertyName).FirstOrDefault();
            if (prop != null)
            {
                // Clearing first means the entity sees a write of null before the new JSON text.
                prop.SetValue(entity, null);
                prop.SetValue(entity, SimpleJson.SerializeObject(model));
            }
            else
            {
                throw new InvalidOperationException("Property '" + propertyName + "' not found. Make sure JSON model already use standard property naming convention.");
            }
        }

        public static void UpdateDirect(this ModelBase model, EntityBase entity, string propertyName)
        {
            var prop = entity.GetType().GetTypeInfo().DeclaredProperties.Where((o) => o.Name == propertyName).FirstOrDefault();
            if (prop != null)
            {
                prop.SetValue(entity, SimpleJson.SerializeObject(model));
            }
            else
            {
                throw new InvalidOperationException("Property '" + propertyName + "' not found. Make sure JSON model already use standard property naming convention.");
            }
        }

    }
}
