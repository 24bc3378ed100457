namespace cyleTec.DomainModels.Commerce
{
	public partial class AddressPropertyModel
	{
	}
}
