using System;
using System.Threading.Tasks;
using Intersoft.Fensalix.Services.Connectivity;

namespace PointOfSale.Tests
{
    /// <summary>Test double: counts connects and becomes Connected when asked to connect.</summary>
    public class FakePeripheralConnection : IPeripheralConnection
    {
        public int ConnectCount { get; private set; }
        public ConnectionState State { get; set; }
        public Exception LastConnectionError { get; set; }

        public Task<bool> ConnectAsync()
        {
            ConnectCount++;
            State = ConnectionState.Connected;
            return Task.FromResult(true);
        }

        public Task<bool> DisconnectAsync()
        {
            State = ConnectionState.Disconnected;
            return Task.FromResult(true);
        }

        public void Write(byte[] @out) { }
        public void Write(string str) { }
        public void Write(char chr, int repeatCount) { }
    }
}
