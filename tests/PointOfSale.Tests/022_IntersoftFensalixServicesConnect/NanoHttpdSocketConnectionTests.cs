using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class NanoHttpdSocketConnectionTests
    {
        private class ObservedConnection : NanoHttpdSocketConnection
        {
            public ObservedConnection(PeripheralDevice device) : base(device) { }

            public void Change(ConnectionState state)
            {
                SetState(state);
            }
        }

        [Fact]
        public void SetState_PublishesEachEventOncePerRealChange()
        {
            var device = new PeripheralDevice("Kitchen display", "02:00:00:00:00:01");
            var connection = new ObservedConnection(device);
            int connecting = 0, connected = 0, disconnected = 0;
            Action<PeripheralConnectingEventArgs> onConnecting = e => { if (e.Device == device) connecting++; };
            Action<PeripheralConnectedEventArgs> onConnected = e => { if (e.Device == device) connected++; };
            Action<PeripheralDisconnectedEventArgs> onDisconnected = e => { if (e.Device == device) disconnected++; };
            EventAggregator.Default.Subscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(onConnecting);
            EventAggregator.Default.Subscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(onConnected);
            EventAggregator.Default.Subscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(onDisconnected);
            try
            {
                connection.ConnectionLost();
                connection.Change(ConnectionState.CONNECTING);
                connection.Change(ConnectionState.CONNECTING);
                connection.Change(ConnectionState.CONNECTED);
                connection.Change(ConnectionState.CONNECTED);
                connection.ConnectionLost();
                connection.ConnectionFailed();

                Assert.Equal(1, connecting);
                Assert.Equal(1, connected);
                Assert.Equal(1, disconnected);
                Assert.Equal(ConnectionState.DISCONNECTED, connection.State);
            }
            finally
            {
                EventAggregator.Default.Unsubscribe<PeripheralConnectingEvent, PeripheralConnectingEventArgs>(onConnecting);
                EventAggregator.Default.Unsubscribe<PeripheralConnectedEvent, PeripheralConnectedEventArgs>(onConnected);
                EventAggregator.Default.Unsubscribe<PeripheralDisconnectedEvent, PeripheralDisconnectedEventArgs>(onDisconnected);
            }
        }
    }
}
