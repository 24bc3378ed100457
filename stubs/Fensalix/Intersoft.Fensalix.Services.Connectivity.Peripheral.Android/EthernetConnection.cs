// Stand-in for the Fensalix framework's Ethernet peripheral connection: written from its callers (PrinterAdapter, DirectEthernetConnection, EdcAdapter).
using System;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// TCP link to a device at its IP address and port, through the host's java.net.Socket (which
    /// reaches loopback only). Received bytes go through the Handler; a connection without a
    /// Handler (DirectEthernetConnection) is read by its caller instead.
    /// </summary>
    public class EthernetConnection : PeripheralConnection
    {
        public EthernetConnection(PeripheralDevice device)
            : base(device)
        {
        }

        readonly object outcomeLock = new object();

        /// <summary>Connect timeout in milliseconds.</summary>
        public int Timeout { get; set; } = 5000;

        protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return new EthernetConnectThread(this, device);
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            return new EthernetConnectedThread(this, data as EthernetConnectionData);
        }

        public class EthernetConnectThread : PeripheralConnectThread
        {
            Java.Net.Socket socket;

            public EthernetConnectThread(EthernetConnection connection, PeripheralDevice device)
                : base(connection, device)
            {
            }

            public override void Cancel()
            {
                Java.Net.Socket s;
                lock (this)
                {
                    s = socket;
                    socket = null;
                }
                if (s != null)
                    s.Close();
            }

            public override void Run()
            {
                var connection = Connection;
                Exception failure = null;
                try
                {
                    var s = new Java.Net.Socket();
                    socket = s;
                    s.Connect(new Java.Net.InetSocketAddress(Device.IpAddress, Device.Port), (connection as EthernetConnection).Timeout);
                    // Handed over to the data thread: Cancel no longer closes it. A cancel that came first (another
                    // attempt's connect cancels this one) closed it: the attempt fails, as a connect on a closed socket does.
                    lock (this)
                    {
                        if (socket != s)
                            throw new Java.Net.SocketException("Socket is closed");
                        socket = null;
                    }
                    Data = new EthernetConnectionData { Device = Device, Socket = s };
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // One outcome per attempt, one attempt's at a time: SetState takes no lock, and two attempts reporting
                // at once (a connect that replaced a pending one) threw in it.
                lock ((connection as EthernetConnection).outcomeLock)
                {
                    if (failure == null)
                        base.Run();
                    else
                    {
                        connection.LastConnectionError = failure;
                        connection.ConnectionFailed();
                    }
                }
            }
        }

        public class EthernetConnectedThread : PeripheralConnectedThread
        {
            public EthernetConnectedThread(EthernetConnection connection, EthernetConnectionData data)
                : base(connection, data)
            {
            }

            protected override void Initialize()
            {
                var data = Data as EthernetConnectionData;
                if (data != null && data.Socket != null)
                {
                    InputStream = data.Socket.InputStream;
                    OutputStream = data.Socket.OutputStream;
                }
            }

            public override void Cancel()
            {
                var data = Data as EthernetConnectionData;
                if (data != null && data.Socket != null)
                    data.Socket.Close();
            }

            public override void Run()
            {
                // Without a handler nobody takes the bytes: the caller reads them (Read).
                if (Connection != null && Connection.Handler != null)
                    base.Run();
            }
        }

        public class EthernetConnectionData : PeripheralConnectionData
        {
            public PeripheralDevice Device { get; set; }

            public Java.Net.Socket Socket { get; set; }
        }
    }
}
