/*
 * Tax type keys; OnlineStateTax's value is Online's value followed by _state_tax.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TaxType
    {
        public const string InStore = "in_store";
        public const string Online = "online";
		public const string OnlineStateTax = "online_state_tax";
	}
}
