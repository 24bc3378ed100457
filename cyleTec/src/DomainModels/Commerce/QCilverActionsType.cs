/*
 * Action codes held as the strings "1" and "2", not as integers.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct QCilverActionsType
	{
		public const string Execute = "1";
		public const string Validate = "2";
	}
}
