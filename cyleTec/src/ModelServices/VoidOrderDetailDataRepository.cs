/*
 * Local, editable store for VoidOrderDetailData keyed by Guid; all behaviour comes from the base
 * repository, which is given the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using System;

namespace cyleTec.ModelServices
{
    public class VoidOrderDetailDataRepository : EditableLocalEntityRepository<VoidOrderDetailData, Guid>, IVoidOrderDetailDataRepository
    {        
        public VoidOrderDetailDataRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }

    }
}
