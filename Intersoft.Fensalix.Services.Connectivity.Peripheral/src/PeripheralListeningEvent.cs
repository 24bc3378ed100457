using Intersoft.Fensalix;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Represents an event that is triggered when the adapter is listening to the target peripheral device
    /// </summary>
    public class PeripheralListeningEvent : DelegateEvent<PeripheralListeningEventArgs>
    {
    }

    /// <summary>
    /// Provides data for the PeripheralListeningEvent event
    /// </summary>
    public class PeripheralListeningEventArgs
    {
        /// <summary>
        /// Gets or sets the peripheral device
        /// </summary>
        public PeripheralDevice Device { get; private set; }

        /// <summary>
        /// The device is captured once at construction and cannot be changed afterwards.
        /// </summary>
        public PeripheralListeningEventArgs(PeripheralDevice device)
        {
            Device = device;
        }
    }
}
