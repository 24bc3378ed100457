/*
 * Callbacks for adapter, connection and bond state changes and ACL link events, registered through
 * IBluetoothService.AddListener.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public interface IBluetoothListener
    {
        void OnConnectionStateChange(BluetoothState state);

        void OnStateChange(BluetoothState state);
		
		void OnBondStateChanged(BondState state);

        void OnAclConnected(PeripheralDevice device);

        void OnAclDisconnected(PeripheralDevice device);
    }
}
