// Stand-in for the Fensalix framework's socket peripheral connection: written from its callers (SocketAdapter, SocketService).
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// TCP link to another device's SocketService: Send writes one line and waits for the one-line
    /// reply (the server answers each request line with a response line).
    /// </summary>
    public class SocketConnection : EthernetConnection
    {
        readonly object sendLock = new object();

        public SocketConnection(PeripheralDevice device)
            : base(device)
        {
        }

        /// <summary>
        /// No Handler: the replies are read by Send, not forwarded as messages.
        /// </summary>
        protected override void Initialize()
        {
            BufferLength = 1024;
        }

        public Task<string> Send(string text)
        {
            return Task.Run(() =>
            {
                lock (sendLock)
                {
                    Write(Encoding.UTF8.GetBytes(text + "\n"));
                    var reply = new List<byte>();
                    var buffer = new byte[1];
                    var thread = ConnectedThread;
                    while (thread != null && thread.Read(buffer) > 0 && buffer[0] != (byte)'\n')
                        reply.Add(buffer[0]);
                    return Encoding.UTF8.GetString(reply.ToArray()).TrimEnd('\r');
                }
            });
        }
    }
}
