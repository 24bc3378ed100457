/*
 * Declares int-keyed repositories for countries and currencies on the non-local
 * EditableEntityRepository base. Each constructor passes the entity container on and sets
 * ResourceName, to "Countries" or "Currencies" respectively.
 */
namespace cyleTec.DomainModels.Commerce
{
	public interface ICountryRepository : Intersoft.AppFramework.ModelServices.IEditableEntityRepository<Country, int>
	{
	}
	
	public class CountryRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<Country, int>, ICountryRepository
	{
		public CountryRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) : base(entityContainer)
		{
			ResourceName = "Countries";
		}
	}

	public interface ICurrencyRepository : Intersoft.AppFramework.ModelServices.IEditableEntityRepository<Currency, int>
	{
	}

	public class CurrencyRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<Currency, int>, ICurrencyRepository
	{
		public CurrencyRepository(Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) : base(entityContainer)
		{
			ResourceName = "Currencies";
		}
	}
}
