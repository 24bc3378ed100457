// Stand-in for the Fensalix framework's Bluetooth server connection: written from its callers (BluetoothServerService, BluetoothServerAdapter).
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Request/answer link between two devices over Bluetooth. Started without a device it is the
    /// answering side (it listens, with the handler answering each request); with a device it is
    /// the asking side. The host stand-in has no Bluetooth radio, so no peer ever connects or
    /// answers: a request stays pending until CancelRequest.
    /// </summary>
    public class BluetoothServerConnection : BluetoothConnection
    {
        readonly Func<BluetoothRequest, object> handler;
        TaskCompletionSource<object> pendingRequest;

        public BluetoothServerConnection(PeripheralDevice device, Func<BluetoothRequest, object> handler)
            : base(device)
        {
            this.handler = handler;
        }

        public Func<BluetoothRequest, object> RequestHandler
        {
            get { return handler; }
        }

        public void Start()
        {
            SetState(ConnectionState.Listening);
        }

        public void Stop()
        {
            CancelRequest();
            SetState(ConnectionState.Disconnected);
        }

        public void CancelRequest()
        {
            var pending = pendingRequest;
            pendingRequest = null;
            if (pending != null)
                pending.TrySetResult(null);
        }

        public Task<object> Request(object data, object tag)
        {
            CancelRequest();
            var request = new BluetoothRequest { Data = data, Tag = tag };
            var pending = new TaskCompletionSource<object>();
            pendingRequest = pending;
            Write(SimpleJson.SerializeObject(request) + "\n");
            return pending.Task;
        }
    }
}
