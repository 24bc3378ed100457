/*
 * Repository for RegisterClosedHistory entities keyed by Guid, adding nothing to its base; with no
 * parameterless constructor, every caller must supply the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class RegisterClosedHistoryRepository : EditableLocalEntityRepository<RegisterClosedHistory, Guid>, IRegisterClosedHistoryRepository
    {
        public RegisterClosedHistoryRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
