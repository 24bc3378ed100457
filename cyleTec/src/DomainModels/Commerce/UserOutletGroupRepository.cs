/*
 * Gives Guid-keyed access to UserOutletGroup entities through the editable repository base, bound
 * to the entity container passed in.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class UserOutletGroupRepository : EditableEntityRepository<UserOutletGroup, Guid>
		, IUserOutletGroupRepository
    {
        #region Public Constructors

        public UserOutletGroupRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
            // Fixed resource name, assigned after the base constructor has returned.
            this.ResourceName = "UserOutletGroups";
        }

        #endregion
    }
}
