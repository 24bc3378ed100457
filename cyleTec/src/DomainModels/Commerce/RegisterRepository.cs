/*
 * Repository for Register entities keyed by Guid; with no parameterless constructor, every caller
 * must supply the container.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class RegisterRepository : EditableLocalEntityRepository<Register, Guid>, IRegisterRepository
    {
        public RegisterRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
