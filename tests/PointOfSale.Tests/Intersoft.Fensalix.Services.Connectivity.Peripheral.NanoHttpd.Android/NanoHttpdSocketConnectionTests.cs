using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.NanoHttpd.Android;
using cyleTec.ViewModels;
using Xunit;

namespace PointOfSale.Tests
{
    // The connection finds its socket service in the static ServiceProvider, where other tests register theirs (021's
    // initializer registers its SocketService): these run when no other test does.
    [CollectionDefinition("socket service", DisableParallelization = true)]
    public class SocketServiceCollection { }

    [Collection("socket service")]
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
    

        // A POS sends its kitchen display an order at 127.0.0.1: the payload reaches the server's handler as the type it
        // was sent as, and the handler's typed answer comes back.
        [Fact]
        public async System.Threading.Tasks.Task ARequestToAServerAtTheLoopbackAddressReachesItsHandlerTypedAndItsAnswerComesBackTyped()
        {
            var service = new NanoHttpdSocketService { TypeResolver = new Intersoft.Fensalix.RestClient.EntityTypeResolver() };
            ServiceProvider.AddService<ISocketService>(service);
            await service.StartAsync(56899, request => new SendOrderResponse { ErrorMessage = ((SendOrderResponse)request.Data).ErrorMessage + " taken" });
            try
            {
                var kitchen = new PeripheralDevice("Kitchen display", "127.0.0.1", "", 56899);
                var answer = await service.SendAsync(kitchen, new SendOrderResponse { ErrorMessage = "order" }, "SEND_ORDER") as SendOrderResponse;

                Assert.Equal("order taken", answer.ErrorMessage);
            }
            finally
            {
                await service.StopAsync(56899);
            }
        }
    }
}
