/*
 * SPP service UUID that PeripheralDevice compares to select the SPP profile.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
	public class BluetoothServiceUuid
	{
	    public const string SPP = "00001101-0000-1000-8000-00805f9b34fb";
	}
}
