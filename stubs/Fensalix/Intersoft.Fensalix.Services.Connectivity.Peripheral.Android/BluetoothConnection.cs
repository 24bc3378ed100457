// Stand-in for the Fensalix framework's Bluetooth peripheral connection: written from its callers (PrinterAdapter, BarcodeScannerAdapter, GaldaBex/ValmeVia, MR5Connection, CardReaderAdapter).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// Bluetooth serial link. The host stand-in has no Bluetooth radio, so this connection stands
    /// in for the link and for the device at its end: the link comes up once the connection is
    /// connecting, the device keeps every byte it was sent (SentData: a printer's output) and
    /// answers nothing, so reads wait until the link is closed.
    /// </summary>
    public class BluetoothConnection : PeripheralConnection
    {
        readonly MemoryStream sent = new MemoryStream();

        public BluetoothConnection(PeripheralDevice device)
            : base(device)
        {
        }

        /// <summary>The bytes the device at the end of the link got so far, in order.</summary>
        public byte[] SentData
        {
            get { lock (sent) return sent.ToArray(); }
        }

        protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return new BluetoothConnectThread(this, device);
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            return new BluetoothConnectedThread(this, data as BluetoothConnectionData);
        }

        public class BluetoothConnectThread : PeripheralConnectThread
        {
            volatile bool cancelled;

            public BluetoothConnectThread(BluetoothConnection connection, PeripheralDevice device)
                : base(connection, device)
            {
            }

            public override void Cancel()
            {
                cancelled = true;
            }

            public override void Run()
            {
                // A real link takes a while: it is up only after the connection reads Connecting
                // (Connect starts this thread before it sets that state).
                for (int i = 0; i < 100 && !cancelled && Connection.State != ConnectionState.Connecting; i++)
                    System.Threading.Thread.Sleep(10);
                if (cancelled)
                    return;
                if (Device == null || string.IsNullOrEmpty(Device.HardwareAddress))
                {
                    Connection.ConnectionFailed();
                    return;
                }
                Data = new BluetoothConnectionData { Device = Device, Link = new DeviceLink(((BluetoothConnection)Connection).sent) };
                base.Run();
            }
        }

        public class BluetoothConnectedThread : PeripheralConnectedThread
        {
            public BluetoothConnectedThread(BluetoothConnection connection, BluetoothConnectionData data)
                : base(connection, data)
            {
            }

            protected override void Initialize()
            {
                var data = Data as BluetoothConnectionData;
                if (data != null && data.Link != null)
                {
                    InputStream = data.Link;
                    OutputStream = data.Link;
                }
            }

            public override void Cancel()
            {
                var data = Data as BluetoothConnectionData;
                if (data != null && data.Link != null)
                    data.Link.Close();
            }
        }

        public class BluetoothConnectionData : PeripheralConnectionData
        {
            public PeripheralDevice Device { get; set; }

            internal DeviceLink Link { get; set; }
        }

        /// <summary>
        /// The stand-in device's end of the link: writes are kept, reads wait for an answer that
        /// the device never sends and end with java.io.IOException when the link is closed.
        /// </summary>
        internal sealed class DeviceLink : Stream
        {
            readonly MemoryStream kept;
            readonly ManualResetEventSlim closed = new ManualResetEventSlim();

            public DeviceLink(MemoryStream kept)
            {
                this.kept = kept;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return true; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }

            public override int Read(byte[] buffer, int offset, int count)
            {
                closed.Wait();
                throw new Java.IO.IOException("bt socket closed");
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                if (closed.IsSet)
                    throw new Java.IO.IOException("bt socket closed");
                lock (kept)
                    kept.Write(buffer, offset, count);
            }

            public override void Close()
            {
                closed.Set();
                base.Close();
            }
        }
    }
}
