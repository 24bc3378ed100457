/*
 * Repository for Modifier entities keyed by Guid, with all behaviour inherited; the parameterless
 * constructor creates a fresh EntityContainer and passes it to the other constructor.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class ModifierRepository : EditableLocalEntityRepository<Modifier, Guid>, IModifierRepository
    {
        public ModifierRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public ModifierRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
