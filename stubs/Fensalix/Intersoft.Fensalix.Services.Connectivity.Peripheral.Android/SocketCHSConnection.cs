// Stand-in for the Fensalix framework's Socket Mobile CHS (cordless hand scanner) connection: written from its callers (SocketCHSAdapter, BT380Connection).
using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Serial link to a hand scanner. Each chunk the scanner sends reaches the Handler as an array
    /// of exactly the bytes read, so a handler may take the whole array as one reply.
    /// </summary>
    public class SocketCHSConnection : BluetoothConnection
    {
        public SocketCHSConnection(PeripheralDevice device)
            : base(device)
        {
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            return new SocketCHSConnectedThread(this, data as BluetoothConnectionData);
        }

        public class SocketCHSConnectedThread : BluetoothConnectedThread
        {
            public SocketCHSConnectedThread(SocketCHSConnection connection, BluetoothConnectionData data)
                : base(connection, data)
            {
            }

            public override void Run()
            {
                var connection = Connection;
                var inStream = InputStream;
                if (connection == null || inStream == null)
                    return;
                byte[] buffer = new byte[connection.BufferLength];
                while (true)
                {
                    try
                    {
                        int bytes = inStream.Read(buffer, 0, buffer.Length);
                        if (bytes > 0)
                        {
                            byte[] chunk = new byte[bytes];
                            Array.Copy(buffer, chunk, bytes);
                            connection.SendToUIThread(chunk, 0, bytes);
                        }
                    }
                    catch (Java.IO.IOException)
                    {
                        connection.ConnectionLost();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Base of the handlers that turn a scanner's bytes into a message for the connection.
        /// </summary>
        internal class ConnectionHandler : PeripheralHandler
        {
            public ConnectionHandler(PeripheralConnection owner)
                : base(owner)
            {
            }

            /// <summary>The connection the handler reports to; null once the handler is disposed.</summary>
            protected PeripheralConnection connection
            {
                get { return Owner; }
            }
        }
    }
}
