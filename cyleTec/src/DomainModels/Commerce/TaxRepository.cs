/*
 * Repository for Tax entities keyed by Guid; it only passes the entity container to the local
 * editable base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class TaxRepository : EditableLocalEntityRepository<Tax, Guid>, ITaxRepository
    {
        public TaxRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
