using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	/// <summary>
	/// Represents a bluetooth server service for supporting Android data communication.
	/// </summary>
	public class BluetoothServerService : PeripheralService, IBluetoothServerService
	{
		/// <summary>
		/// Created lazily by Start and kept across Stop, so a later Start reuses the same
		/// connection and its handler.
		/// </summary>
		public IPeripheralConnection ServerConnection { get; private set; }

		/// <summary>
		/// Resolves the communication adapter to be used.
		/// </summary>
		/// <returns>The new communication adapter instance.</returns>
		protected override IPeripheralAdapter ResolveAdapter(PeripheralDevice device)
		{
			// Always resolves the "BluetoothServer" registration; the device argument does not
			// affect which adapter is chosen.
			return this.Container.Resolve<IPeripheralAdapter>("BluetoothServer");
		}

		public void CancelRequest(PeripheralDevice device)
		{
			// Does nothing when the resolved adapter is not an IBluetoothServerAdapter.
			IBluetoothServerAdapter adapter = this.ResolveAdapter(device) as IBluetoothServerAdapter;

			if (adapter != null)
				adapter.CancelRequest(device);
		}

		public Task<object> RequestAsync(PeripheralDevice device, object data, object tag = null)
		{
			IBluetoothServerAdapter adapter = this.ResolveAdapter(device) as IBluetoothServerAdapter;

			// Returns a null task rather than throwing when no server adapter is available, so
			// callers must check before awaiting.
			if (adapter != null)
				return adapter.RequestAsync(device, data, tag);
			else
				return null;
		}

		/// <summary>
		/// Start access to the bluetooth connection and data commuication.
		/// </summary>
		/// <param name="handler">The callback function to handle request from the client connection parties.</param>
		public void Start(Func<BluetoothRequest, object> handler)
		{
			// The handler is only captured on the first Start; handlers passed to later calls are
			// ignored.
			if (ServerConnection == null)
				ServerConnection = new BluetoothServerConnection(null, handler);

			(ServerConnection as BluetoothServerConnection).Start();
		}

		/// <summary>
		/// Stop access to the bluetooth connection and data commuication.
		/// </summary>
		public void Stop()
		{
			if (ServerConnection != null)
				(ServerConnection as BluetoothServerConnection).Stop();
		}
	}
}
