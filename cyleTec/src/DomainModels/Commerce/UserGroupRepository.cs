/*
 * Gives edit access to UserGroup entities through the generic editable repository, typed with a
 * Guid key, under its own resource name.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UserGroupRepository : EditableEntityRepository<UserGroup, Guid>, IUserGroupRepository
    {
        public UserGroupRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "UserGroups";
        }
    }

}
