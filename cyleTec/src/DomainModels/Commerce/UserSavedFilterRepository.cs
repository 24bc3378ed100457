/*
 * Repository for UserSavedFilter entities keyed by Guid; it only passes the entity container to
 * the local editable base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UserSavedFilterRepository : EditableLocalEntityRepository<UserSavedFilter, Guid>, IUserSavedFilterRepository
    {
        public UserSavedFilterRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
