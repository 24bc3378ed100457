/*
 * Declares the Guid-keyed gift card repository on EditableLocalEntityRepository, with no members
 * beyond its constructors.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    public interface IGiftCardRepository : ILocalEntityRepository, IEditableEntityRepository<GiftCard, Guid>
    {
    }

    public class GiftCardRepository : EditableLocalEntityRepository<GiftCard, Guid>, IGiftCardRepository
    {
        /// <summary>
        /// Chains to the container constructor with a newly created EntityContainer, so the
        /// repository can be built without a caller-supplied container.
        /// </summary>
        public GiftCardRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public GiftCardRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
