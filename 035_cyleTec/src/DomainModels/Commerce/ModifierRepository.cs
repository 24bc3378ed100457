using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ModifierRepository : EditableLocalEntityRepository<Modifier, Guid>, IModifierRepository
    {
        public ModifierRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
