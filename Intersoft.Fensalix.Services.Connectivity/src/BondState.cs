/*
 * Bluetooth pairing states; Bonded is 0, so default(BondState) is Bonded, not None.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
	public enum BondState
	{
		Bonded = 0,
		Bonding = 1,
		None = 2
    }

}
