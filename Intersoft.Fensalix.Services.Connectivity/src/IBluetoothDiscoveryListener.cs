namespace Intersoft.Fensalix.Services.Connectivity
{
	/// <summary>
	/// Used to listen to any Bluetooth system notification
	/// </summary>
	public interface IBluetoothDiscoveryListener
	{
		/// <summary>
		/// Callbacks for one discovery run started through IBluetoothService.StartDiscovery; each
		/// found device arrives here.
		/// </summary>
		void OnDeviceFound(PeripheralDevice device);
		
		void OnDiscoveryFinish();
		
		void OnDiscoveryStart();
    }
}
