/*
 * Gives the Bluetooth and USB connections the same mutable Commands list, so the label adapter can
 * queue byte commands on either kind.
 */
using System.Collections.Generic;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class ValmeViaBluetoothConnection : BluetoothConnection, IValmeViaConnection
    {
        public ValmeViaBluetoothConnection(PeripheralDevice device) : base(device)
        {
        }
        /// <summary>
        /// Null until a batch starts; the adapter replaces or clears the whole list rather than
        /// emptying it.
        /// </summary>
        private List<byte[]> commands;
        public List<byte[]> Commands { get => this.commands; set => this.commands = value; }
    }
    public class ValmeViaUsbConnection : UsbConnection, IValmeViaConnection
    {
        public ValmeViaUsbConnection(PeripheralDevice device) : base(device)
        {
        }
        private List<byte[]> commands;
        public List<byte[]> Commands { get => this.commands; set => this.commands = value; }
    }
}
