/*
 * Declares a DelegateEvent whose argument holds a PeripheralDevice and a message string, both set
 * only through the constructor because the setters are private.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    public class PeripheralMessageReceivedEvent : DelegateEvent<PeripheralMessageReceivedEventArgs>
    {
    }

    public class PeripheralMessageReceivedEventArgs
    {
        public PeripheralMessageReceivedEventArgs (PeripheralDevice device, string message)
        {
            this.Device = device;
            this.Message = message;
        }

        public PeripheralDevice Device { get; private set; }
        public string Message { get; private set; }
    }
}
