/*
 * Repository for UserLogin entities keyed by Guid, built on the local editable entity base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class UserLoginRepository : EditableLocalEntityRepository<UserLogin, Guid>, IUserLoginRepository
    {
        /// <summary>
        /// Without an argument it builds a new entity container of its own and chains to the
        /// container constructor.
        /// </summary>
        public UserLoginRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public UserLoginRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
