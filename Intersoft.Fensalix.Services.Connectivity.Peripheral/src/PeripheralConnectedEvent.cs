/*
 * Declares a DelegateEvent whose argument carries one PeripheralDevice, which only the constructor
 * can set.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
	public class PeripheralConnectedEvent : DelegateEvent<PeripheralConnectedEventArgs>
	{

	}

	public class PeripheralConnectedEventArgs
	{
		public PeripheralConnectedEventArgs(PeripheralDevice device)
		{
			this.Device = device;
		}

		public PeripheralDevice Device { get; private set; }
	}
}
