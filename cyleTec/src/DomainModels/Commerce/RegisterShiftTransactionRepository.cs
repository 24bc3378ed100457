/*
 * Repository for RegisterShiftTransaction entities keyed by Guid, built on the local editable
 * entity base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class RegisterShiftTransactionRepository : EditableLocalEntityRepository<RegisterShiftTransaction, Guid>, IRegisterShiftTransactionRepository
    {
        /// <summary>
        /// Without an argument it builds a new entity container of its own and chains to the other
        /// constructor.
        /// </summary>
        public RegisterShiftTransactionRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public RegisterShiftTransactionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
