/*
 * Repository for OutletSetting entities keyed by Guid; with no parameterless constructor, every
 * caller must pass in the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class OutletSettingRepository : EditableLocalEntityRepository<OutletSetting, Guid>, IOutletSettingRepository
    {
        public OutletSettingRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
