/*
 * Callbacks for a device's connection state and incoming text messages, registered through
 * IPeripheralService.AddListener.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public interface IPeripheralListener
    {
        void OnConnected(PeripheralDevice device);
        void OnConnecting(PeripheralDevice device);
        void OnDisconnected(PeripheralDevice device);
        void OnMessageReceived(PeripheralDevice device, string message);
    }
}
