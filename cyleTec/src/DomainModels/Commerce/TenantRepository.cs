/*
 * Exposes Tenant entities keyed by Guid through the local editable repository base over a supplied
 * container.
 */
using System;

using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    public class TenantRepository : EditableLocalEntityRepository<Tenant, Guid>, ITenantRepository
    {
        #region Constructor

        /// <summary>
        /// Only forwards the container; no ResourceName is assigned.
        /// </summary>
        public TenantRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        #endregion
    }
}
