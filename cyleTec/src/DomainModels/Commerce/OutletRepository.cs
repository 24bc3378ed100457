/*
 * Repository for Outlet entities keyed by Guid; with no parameterless constructor, every caller
 * must supply the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class OutletRepository : EditableLocalEntityRepository<Outlet, Guid>, IOutletRepository
    {
        public OutletRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
