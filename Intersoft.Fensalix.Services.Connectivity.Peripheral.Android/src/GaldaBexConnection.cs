/*
 * Provides a Bluetooth connection and a USB connection that each pair their transport base class
 * with a settable LabelCommand slot. The adapter builds a job on whichever of the two the device
 * uses. The slot starts null and holds only what the adapter assigns.
 */
using Com.Printer.Command;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Bluetooth printer device connection
    /// </summary>
    public class GaldaBexBluetoothConnection : BluetoothConnection, IGaldaBexConnection
    {
        /// <summary>
        /// This stays null until the adapter's StartBatch assigns a new command.
        /// </summary>
        private LabelCommand command;

        /// <summary>
        /// Command
        /// </summary>
        public LabelCommand Command
        {
            get { return command; }
            set { command = value; }
        }

        public GaldaBexBluetoothConnection(PeripheralDevice device)
            : base(device)
        {
        }
    }

    /// <summary>
    /// USB printer device connection
    /// </summary>
    public class GaldaBexUsbConnection : UsbConnection, IGaldaBexConnection
    {
        private LabelCommand command;
        /// <summary>
        /// Command
        /// </summary>
        public LabelCommand Command
        {
            get { return command; }
            set { command = value; }
        }

        public GaldaBexUsbConnection(PeripheralDevice device)
            : base(device)
        {
        }
    }
}
