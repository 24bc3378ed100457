using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// The view models write a JSON model back onto its entity with the short form
    /// `model.Update(entity)` (online orders, order lines, gift card transactions). A MetaFieldsModel is kept
    /// in the entity's MetaFields, every other model (OrderDetailPropertiesModel, PropertiesModel, ...) in its
    /// Properties, as the two-argument calls name them.
    /// </summary>
    public static class ModelBaseEntityExtensions
    {
        public static void Update(this ModelBase model, EntityBase entity)
        {
            model.Update(entity, model is MetaFieldsModel ? "MetaFields" : "Properties");
        }
    }
}
