/*
 * Declares four Guid-keyed repositories: for collections, collection products, manual sorts and
 * manual sort items. Each is an interface paired with a class derived from
 * EditableLocalEntityRepository. None sets a resource name or adds members of its own, so every
 * constructor passes its entity container straight to the base class. CollectionProductRepository
 * and CollectionRepository also offer parameterless constructors that supply a newly created
 * EntityContainer.
 */
using System;
using System.Collections.ObjectModel;

namespace cyleTec.DomainModels.Commerce
{
    public interface ICollectionProductRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<CollectionProduct, Guid>
	{
    }

	public interface ICollectionManualSortItemRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<CollectionManualSortItem, Guid>
	{
	}

	public interface ICollectionManualSortRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<CollectionManualSort, Guid>
	{
	}

    public interface ICollectionRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<Collection, Guid>
	{
		
	}

	public class CollectionProductRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<CollectionProduct, Guid>, ICollectionProductRepository
    {
		/// <summary>
		/// Chains to the container constructor with a new EntityContainer, so an instance built
		/// this way starts with its own container instead of one handed in by a caller.
		/// </summary>
		public CollectionProductRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
		{
		}

		public CollectionProductRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}
	}

	public class CollectionManualSortItemRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<CollectionManualSortItem, Guid>, ICollectionManualSortItemRepository
	{
		public CollectionManualSortItemRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}
	}

	public class CollectionManualSortRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<CollectionManualSort, Guid>, ICollectionManualSortRepository
	{
		public CollectionManualSortRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}
	}

    public class CollectionRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<Collection, Guid>, ICollectionRepository
	{
		/// <summary>
		/// Same pattern as the product repository: a fresh EntityContainer is created and passed to
		/// the container constructor.
		/// </summary>
		public CollectionRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
		{
		}

		public CollectionRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}
	}
}
