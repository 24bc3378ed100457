/*
 * Declares four Guid-keyed fulfillment repositories of two kinds. Details and fulfillments derive
 * from EditableLocalEntityRepository and set no resource name. Events and services derive from
 * EditableEntityRepository and set ResourceName to "FulfillmentEvents" and "FulfillmentServices".
 * Only FulfillmentRepository also offers a parameterless constructor.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public interface IFulfillmentDetailRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<FulfillmentDetail, Guid>
    {
    }

	/// <summary>
	/// Like the service interface, and unlike the detail and fulfillment interfaces, this one does
	/// not extend ILocalEntityRepository, matching its non-local base class.
	/// </summary>
	public interface IFulfillmentEventRepository : Intersoft.AppFramework.ModelServices.IEditableEntityRepository<FulfillmentEvent, Guid> { }

    public interface IFulfillmentRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<Fulfillment, Guid>
    {
    }

    public interface IFulfillmentServiceRepository : Intersoft.AppFramework.ModelServices.IEditableEntityRepository<FulfillmentService, Guid>
	{
    }

	public class FulfillmentDetailRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<FulfillmentDetail, Guid>, IFulfillmentDetailRepository
    {
		public FulfillmentDetailRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}
	}

	public class FulfillmentEventRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<FulfillmentEvent, Guid>, IFulfillmentEventRepository
	{
		public FulfillmentEventRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) : base(entityContainer)
		{
			ResourceName = "FulfillmentEvents";
		}
	}

	public class FulfillmentRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<Fulfillment, Guid>, IFulfillmentRepository
    {
		/// <summary>
		/// Creates a new EntityContainer and chains to the container constructor, so this instance
		/// starts with its own container instead of a caller-supplied one.
		/// </summary>
		public FulfillmentRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
		{
		}

		public FulfillmentRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}
	}

	public class FulfillmentServiceRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<FulfillmentService, Guid>, IFulfillmentServiceRepository
    {
		public FulfillmentServiceRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) : base(entityContainer)
		{
			ResourceName = "FulfillmentServices";
		}
	}
}
