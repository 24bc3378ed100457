/*
 * Repository for StoreSetting entities keyed by Guid; it only passes the entity container to the
 * local editable base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class StoreSettingRepository : EditableLocalEntityRepository<StoreSetting, Guid>, IStoreSettingRepository
    {
        public StoreSettingRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
