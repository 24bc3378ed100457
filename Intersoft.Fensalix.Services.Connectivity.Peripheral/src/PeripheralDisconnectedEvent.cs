/*
 * Declares a DelegateEvent over an argument type carrying one PeripheralDevice, fixed at
 * construction because its setter is private.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public class PeripheralDisconnectedEvent : DelegateEvent<PeripheralDisconnectedEventArgs>
    {

    }

    public class PeripheralDisconnectedEventArgs
    {
        public PeripheralDisconnectedEventArgs (PeripheralDevice device)
        {
            this.Device = device;
        }

        public PeripheralDevice Device { get; private set; }
    }
}
