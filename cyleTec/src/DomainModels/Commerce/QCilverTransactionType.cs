/*
 * Integer transaction codes, unlike the string codes in QCilverActionsType.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct QCilverTransactionType
	{
		public const int Redeem = 702;
		public const int Activate = 705;
	}
}
