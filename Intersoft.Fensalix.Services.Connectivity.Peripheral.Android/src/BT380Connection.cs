/*
 * Bluetooth socket connection whose handler decodes each received byte buffer as ASCII, cuts it at
 * the first terminator, and hands the text to the owning connection's OnMessageReceived.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	using Content = global::Android.Content;
	using Bluetooth = global::Android.Bluetooth;
	using Graphics = global::Android.Graphics;
	using OS = global::Android.OS;
	using Os = global::Android.OS;
	using System;
	using System.Text;

	public class BT380Connection : SocketCHSConnection
	{
        public BT380Connection(PeripheralDevice device) : base(device)
		{
			this.Handler = new BluetoothCHSHandler(this);
        }

        private class BluetoothCHSHandler : ConnectionHandler
        {
            public BluetoothCHSHandler(PeripheralConnection owner) : base(owner)
            {
            }

            public override void HandleMessage(OS.Message msg)
            {
                byte[] readBuf = (byte[])msg.Obj;
                string displayMsg = Encoding.ASCII.GetString(readBuf, 0, readBuf.Length);

                // Cut at the first carriage return, else at the first NUL: "OK\r\0x" and "OK\0x"
                // both give "OK", and text with neither terminator is kept whole.
                int i = displayMsg.IndexOf('\r');
                if (i < 0)
                {
                    i = displayMsg.IndexOf('\0');
                }
                if (i >= 0)
                {
                    displayMsg = displayMsg.Substring(0, i);
                }

                // Copied to a local so the null check and the call use the same reference.
                var connection = this.connection;
                if (connection != null)
                {
                    connection.OnMessageReceived(displayMsg);
                }
            }
        }
    }
}
