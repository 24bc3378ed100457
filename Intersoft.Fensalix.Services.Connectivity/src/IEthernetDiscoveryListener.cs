namespace Intersoft.Fensalix.Services.Connectivity
{
	/// <summary>
	/// Used to listen to any Ethernet system notification
	/// </summary>
	public interface IEthernetDiscoveryListener
	{
		void OnDeviceFound(PeripheralDevice device);
		
		void OnDiscoveryFinish();
		
		void OnDiscoveryStart();
    }
}
