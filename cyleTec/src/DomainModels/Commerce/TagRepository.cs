/*
 * Repository for Tag entities keyed by Guid, built on the local editable entity base.
 */
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{
    public class TagRepository : EditableLocalEntityRepository<Tag, Guid>, ITagRepository
    {
        /// <summary>
        /// Without an argument it creates its own entity container and chains to the other
        /// constructor.
        /// </summary>
        public TagRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public TagRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
    }
}
