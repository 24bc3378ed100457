/*
 * Repository for SalesChannelAttributeValue entities keyed by Guid. The constructor passes the
 * container to EditableEntityRepository and sets its resource name.
 */
#region

using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class SalesChannelAttributeValueRepository : EditableEntityRepository<SalesChannelAttributeValue, Guid>, ISalesChannelAttributeValueRepository
    {
        public SalesChannelAttributeValueRepository (IEntityContainer entityContainer)
            : base(entityContainer)
        {
            ResourceName = "SalesChannelAttributeValues";
        }
    }
}
