/*
 * Repository for Store entities keyed by Guid; it only hands the entity container to the local
 * editable base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class StoreRepository : EditableLocalEntityRepository<Store, Guid>, IStoreRepository
    {
        public StoreRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
