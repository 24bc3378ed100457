/*
 * Declares the Guid-keyed Address repository on EditableLocalEntityRepository; unlike the
 * non-local repositories it sets no ResourceName, and its constructor only hands the entity
 * container to the base class.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
    public interface IAddressRepository : Intersoft.AppFramework.ModelServices.ILocalEntityRepository, Intersoft.AppFramework.ModelServices.IEditableEntityRepository<Address, Guid>
	{
		
	}

	public class AddressRepository : Intersoft.AppFramework.ModelServices.EditableLocalEntityRepository<Address, Guid>, IAddressRepository
	{
		public AddressRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer)
			: base(entityContainer)
		{
		}
	}
}
