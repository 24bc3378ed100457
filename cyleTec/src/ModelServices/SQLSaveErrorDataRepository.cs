/*
 * Local, editable store for SQLSaveErrorData keyed by Guid; all behaviour comes from the base
 * repository, which receives the entity container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;
using System;

namespace cyleTec.ModelServices
{
    public class SQLSaveErrorDataRepository : EditableLocalEntityRepository<SQLSaveErrorData, Guid>, ISQLSaveErrorDataRepository
    {        
        public SQLSaveErrorDataRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }

    }
}
