using Intersoft.Fensalix;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Represents an event that is triggered when the adapter is connecting to the target peripheral device
    /// </summary>
    public class PeripheralConnectingEvent : DelegateEvent<PeripheralConnectingEventArgs>
    {
    }

    /// <summary>
    /// Provides data for the PeripheralConnectingEvent event
    /// </summary>
    public class PeripheralConnectingEventArgs
    {
        /// <summary>
        /// Gets or sets the peripheral device
        /// </summary>
        public PeripheralDevice Device { get; private set; }

        /// <summary>
        /// The device is set only here and has a private setter, so handlers always see the device
        /// the event was raised for.
        /// </summary>
        public PeripheralConnectingEventArgs(PeripheralDevice device)
        {
            Device = device;
        }
    }
}
