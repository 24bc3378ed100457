/*
 * Repository for Vendor entities keyed by Guid, built on the local editable entity base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class VendorRepository : EditableLocalEntityRepository<Vendor, Guid>, IVendorRepository
    {
        /// <summary>
        /// Without an argument it builds a new entity container of its own and chains to the
        /// container constructor.
        /// </summary>
        public VendorRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public VendorRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
