/*
 * Declares the Guid-keyed customer repository on EditableLocalEntityRepository; its one addition
 * stamps modified dates on entities before the base class finalizes them.
 */
using System;
using System.Collections.Generic; 
using Intersoft.AppFramework.Services;

namespace cyleTec.DomainModels.Commerce
{
    public interface ICustomerRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<Customer, Guid>
    {
    }

    public class CustomerRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<Customer, Guid>, ICustomerRepository
    {
        public CustomerRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        /// <summary>
        /// Calls the UpdateEntitiesModifiedDate extension on the whole batch first, then returns
        /// the base result, so base finalization already sees the updated dates.
        /// </summary>
        public override IEnumerable<Intersoft.Fensalix.Data.EntityModel.IEntity> FinalizeEntities(IEnumerable<Intersoft.Fensalix.Data.EntityModel.IEntity> entities)
        {
            entities.UpdateEntitiesModifiedDate();
            return base.FinalizeEntities(entities);
        }
    }
}
