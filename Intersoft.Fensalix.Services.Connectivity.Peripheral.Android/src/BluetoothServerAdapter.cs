using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Represents an adapter for server service in supporting android data communication.
	/// </summary>
	public class BluetoothServerAdapter : PeripheralAdapter, IBluetoothServerAdapter
	{
		/// <summary>
		/// Create a new bluetooth connection instance.
		/// </summary>
		/// <returns>The new instance of bluetooth connection.</returns>
		protected override IPeripheralConnection CreateConnection(PeripheralDevice device)
		{
			// A null handler means this connection only sends requests and does not answer
			// incoming ones.
			return new BluetoothServerConnection(device, null);
		}

		/// <summary>
		/// Cancels any pending asynchronous request sent to the peripheral device previously.
		/// </summary>
		/// <param name="device">The peripheral device instance.</param>
		public void CancelRequest(PeripheralDevice device)
		{
			(device.Connection as BluetoothServerConnection).CancelRequest();
		}

		/// <summary>
		/// Sends data asynchronously to the peripheral device.
		/// </summary>
		/// <param name="device">The peripheral device instance.</param>
		/// <param name="data">The data to be sent to the device.</param>
		/// <param name="tag">The additional parameter to be passed to the service.</param>
		/// <returns>A task item representing the sending and receiving process.</returns>
		public Task<object> RequestAsync(PeripheralDevice device, object data, object tag = null)
		{
			// The device must already hold a BluetoothServerConnection; any other connection type
			// makes the cast yield null and the call throw.
			return (device.Connection as BluetoothServerConnection).Request(data, tag);
		}
	}
}
