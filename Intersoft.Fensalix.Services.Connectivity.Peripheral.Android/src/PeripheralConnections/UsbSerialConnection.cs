/*
 * Connects to a USB serial peripheral on Android and exchanges data with it through timed
 * request-and-reply windows. The connect thread finds the UsbDevice whose DeviceName matches the
 * device's HardwareAddress and asks IUsbService for permission when needed. It then opens the
 * device, wraps interface 0 in a UsbSerialDevice and applies the configured serial settings; any
 * failed step ends in ConnectionFailed. ResolveConnectedThread expects a UsbConnectionData, the
 * type the connect thread fills, and the connected thread reads the opened serial device from it.
 * Each WriteAsync or WriteByteAsync sends bytes and returns a task that a 300 ms timer completes
 * with whatever arrived in the meantime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;

using CyleTec.UsbSerial;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections
{
    public class UsbSerialConnection : PeripheralConnection
    {
        private UsbSerialResponseType returnType;
        public UsbSerialConnection(PeripheralDevice device) : base(device)
        {
            // Text is the response type every new connection starts with.
            ReturnType = UsbSerialResponseType.String;
        }
        public UsbSerialResponseType ReturnType
        {
            get { return returnType; }
            set { returnType = value; }
        }
        protected override PeripheralConnection.PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return new UsbSerialConnectThread(this, device);
        }
        protected override PeripheralConnection.PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            // The cast yields null for any other data type, and the connected thread's members
            // that go through UsbData then throw NullReferenceException.
            return new UsbSerialConnectedThread(this, data as UsbConnectionData);
        }
        public class UsbSerialConnectThread : PeripheralConnection.PeripheralConnectThread
        {
            public UsbSerialConnectThread(UsbSerialConnection connection, PeripheralDevice device) : base(connection, device) { }

            protected UsbSerialConnection UsbSerialConnection
            {
                get { return Connection as UsbSerialConnection; }
            }

            protected UsbConnectionData UsbData
            {
                get { return Data as UsbConnectionData; }
            }

            public override void Cancel()
            {
            }

            /// <summary>
            /// Run reads the target device from the data created here, so Initialize has to run
            /// first; until it does, UsbData is null.
            /// </summary>
            protected override void Initialize()
            {
                base.Initialize();
                Data = new UsbConnectionData()
                {
                    Device = Device
                };
            }

            public virtual void OnConnected()
            {
                Connection.Connected(Data);
            }

            /// <summary>
            /// Because Run is async void, it hands control back to its caller at the permission
            /// await. Its outcome is reported only through base.Run or ConnectionFailed, never
            /// through a returned task.
            /// </summary>
            public override async void Run()
            {
                var self = this;
                var peripheralDevice = self.UsbData.Device;
                var serialConnection = self.UsbSerialConnection;
                if (peripheralDevice != null)
                {
                    var usbManager = (UsbManager)Application.Context.GetSystemService(Context.UsbService);
                    var deviceList = usbManager.DeviceList;
                    if (deviceList != null && deviceList.Any())
                    {
                        // When nothing matches, FirstOrDefault yields a default pair whose Value
                        // is null, and that pair converts to a nullable that has a value. HasValue
                        // is therefore always true, and the no-match case is caught by the null
                        // check below.
                        KeyValuePair<string, UsbDevice>? usbDevice = deviceList.FirstOrDefault(o => o.Value.DeviceName == peripheralDevice.HardwareAddress);
                        if (usbDevice.HasValue)
                        {
                            UsbDevice device = usbDevice.Value.Value;
                            if (device == null)
                            {
                                serialConnection.ConnectionFailed();
                                return;
                            }
                            // Without permission the request goes through IUsbService and is
                            // awaited; a false answer fails the connection before anything is
                            // opened.
                            if (!usbManager.HasPermission(device))
                            {
                                var r = await ServiceProvider.GetService<IUsbService>().RequestPermission(peripheralDevice);
                                if (!r)
                                {
                                    serialConnection.ConnectionFailed();
                                    return;
                                }
                            }
                            // UsbDevice is set only for a matched, permitted device. An empty
                            // device list leaves it null, and the next check turns that into
                            // ConnectionFailed.
                            self.UsbData.UsbDevice = device;
                        }
                    }
                    if (self.UsbData.UsbDevice != null)
                    {
                        var usbDevice2 = self.UsbData.UsbDevice;
                        var connection = usbManager.OpenDevice(usbDevice2);
                        // Interface 0 is taken as the serial interface. The handle and interface
                        // are stored before the null check, so a failed attempt can still leave
                        // them on the data.
                        var usbInterface = usbDevice2.GetInterface(0);
                        self.UsbData.Connection = connection;
                        self.UsbData.Interface = usbInterface;
                        if (usbInterface != null)
                        {
                            // Only a serial device that is created and reports a successful Open
                            // is configured; if either step fails, ConnectionFailed is reported.
                            var usbSerial = UsbSerialDevice.CreateUsbSerialDevice(usbDevice2, connection, 0);
                            if (usbSerial != null && usbSerial.Open())
                            {
                                var serialConfig = self.Device.Serial;
                                // Both a Serial configuration and ConnectionType.USBSerial are
                                // required, or ConnectionFailed is reported. Each setting is
                                // applied only when it has a value, so settings left unset are not
                                // touched.
                                if (serialConfig != null && self.Device.ConnectionType == ConnectionType.USBSerial)
                                {
                                    if (serialConfig.BaudRate != null)
                                    {
                                        usbSerial.SetBaudRate(serialConfig.BaudRate.Value);
                                    }
                                    if (serialConfig.DataBits != null)
                                    {
                                        usbSerial.SetDataBits(serialConfig.DataBits.Value);
                                    }
                                    if (serialConfig.StopBits != null)
                                    {
                                        usbSerial.SetStopBits(serialConfig.StopBits.Value);
                                    }
                                    if (serialConfig.Parity != null)
                                    {
                                        usbSerial.SetParity(serialConfig.Parity.Value);
                                    }
                                    if (serialConfig.FlowControl != null)
                                    {
                                        usbSerial.SetFlowControl(serialConfig.FlowControl.Value);
                                    }
                                    if (serialConfig.DTR != null)
                                    {
                                        usbSerial.SetDTR(serialConfig.DTR.Value);
                                    }
                                    if (serialConfig.RTS != null)
                                    {
                                        usbSerial.SetRTS(serialConfig.RTS.Value);
                                    }
                                    // The serial device is stored only after configuration. The
                                    // connected thread's Initialize throws when it is missing, so
                                    // this assignment must come before base.Run.
                                    self.UsbData.UsbSerialDevice = usbSerial;

                                    // Only the fully configured path continues into the base
                                    // connect flow.
                                    base.Run();
                                }
                                else
                                {
                                    serialConnection.ConnectionFailed();
                                }
                            }
                            else
                            {
                                serialConnection.ConnectionFailed();
                            }
                        }
                        else
                        {
                            serialConnection.ConnectionFailed();
                        }
                    }
                    else
                    {
                        serialConnection.ConnectionFailed();
                    }
                }
                else
                {
                    serialConnection.ConnectionFailed();
                }
            }

        }

        /// <summary>
        /// Completes one reply at a time. A write opens a window, OnReceivedData fills the buffer
        /// for that window's kind, and OnTimer closes the window and completes its task.
        /// </summary>
        public class UsbSerialConnectedThread : PeripheralConnection.PeripheralConnectedThread, IUsbSerialInterfaceUsbReadCallback
        {
            private TaskCompletionSource<byte[]> byteTaskCompletionSource;
            private TaskCompletionSource<string> taskCompletionSource;
            /// <summary>
            /// The two buffers are set when a write opens a window and cleared by OnTimer; while a
            /// buffer is null, incoming data in that form is dropped.
            /// </summary>
            private List<byte> byteBuffer;
            private string inputBuffer;
            private System.Threading.Timer timer;
            /// <summary>
            /// Guards the reply tasks, the timer, and the buffer resets made when a window opens or
            /// closes.
            /// </summary>
            private readonly object timerLock = new object();
            public UsbSerialConnectedThread(UsbSerialConnection connection, UsbConnectionData data) : base(connection, data) { }

            protected UsbSerialConnection UsbSerialConnection
            {
                get { return this.Connection as UsbSerialConnection; }
            }

            protected UsbConnectionData UsbData
            {
                get { return this.Data as UsbConnectionData; }
            }

            protected TaskCompletionSource<byte[]> ByteTaskCompletionSource
            {
                get { return this.byteTaskCompletionSource; }
                set { this.byteTaskCompletionSource = value; }
            }

            protected TaskCompletionSource<string> TaskCompletionSource
            {
                get { return this.taskCompletionSource; }
                set { this.taskCompletionSource = value; }
            }

            /// <summary>
            /// The serial device is closed first. ConnectionLost is reported whether or not Close
            /// throws, and any exception is then rethrown to the caller.
            /// </summary>
            public override void Cancel()
            {
                try
                {
                    var conn = UsbData.Connection;
                    UsbData.UsbSerialDevice.Close();
                    Connection.ConnectionLost();
                }
                catch (Exception ex)
                {
                    Connection.ConnectionLost();
                    throw ex;
                }
            }

            /// <summary>
            /// Registers this thread as the read callback, so incoming bytes arrive in
            /// OnReceivedData. If the connect thread left no serial device, it throws instead.
            /// </summary>
            protected override void Initialize()
            {
                var device = UsbData.UsbSerialDevice;
                if (device != null)
                {
                    try
                    {
                        device.Read(this);
                    }
                    catch (Exception ex)
                    {
                        Connection.ConnectionLost();
                        throw ex;
                    }
                }
                else throw new Exception("UsbSerial not connected.");
            }

            /// <summary>
            /// No read loop is needed here, because reception is driven by the callback registered
            /// in Initialize.
            /// </summary>
            public override void Run()
            {
            }

            public override void Write(byte[] buffer)
            {
            }

            /// <summary>
            /// Opening a new window first completes any pending text reply with an empty string and
            /// disposes its timer, so a caller still awaiting the earlier request gets an empty
            /// result. The new timer fires 300 ms after the call, not after the last byte received.
            /// A reply arriving at 50 ms is returned at 300 ms, and one arriving at 400 ms is
            /// dropped.
            /// </summary>
            public override System.Threading.Tasks.Task<string> WriteAsync(byte[] buffer)
            {
                var s = UsbData.UsbSerialDevice;
                if (s != null)
                {
                    try
                    {
                        lock (timerLock)
                        {
                            if (TaskCompletionSource != null)
                            {
                                TaskCompletionSource.TrySetResult(string.Empty);
                            }

                            if (timer != null)
                            {
                                timer.Dispose();
                                timer = null;
                            }

                            TaskCompletionSource = new TaskCompletionSource<string>();
                            timer = new System.Threading.Timer(OnTimer, TaskCompletionSource, 300, 300);
                            // An empty string rather than null is what lets OnReceivedData start
                            // appending.
                            inputBuffer = "";
                        }

                        // The write runs outside the lock, so OnTimer can fire while it is still
                        // in progress.
                        s.Write(buffer);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while setting up or sending marks the connection lost before
                        // the exception propagates.
                        Connection.ConnectionLost();
                        throw ex;
                    }
                    return TaskCompletionSource.Task;
                }
                else throw new Exception("UsbSerial not connected.");
            }
            /// <summary>
            /// Uses the same window scheme as WriteAsync, with two differences. A superseded byte
            /// reply is completed with null rather than an empty array, and received bytes are kept
            /// raw, without trimming or decoding.
            /// </summary>
            public override System.Threading.Tasks.Task<byte[]> WriteByteAsync(byte[] buffer)
            {
                var s = UsbData.UsbSerialDevice;
                if (s != null)
                {
                    try
                    {
                        lock (timerLock)
                        {
                            if (ByteTaskCompletionSource != null)
                            {
                                ByteTaskCompletionSource.TrySetResult(null);
                            }

                            if (timer != null)
                            {
                                timer.Dispose();
                                timer = null;
                            }

                            ByteTaskCompletionSource = new TaskCompletionSource<byte[]>();
                            timer = new System.Threading.Timer(OnTimer, ByteTaskCompletionSource, 300, 300);
                            byteBuffer = new List<byte>();
                        }

                        s.Write(buffer);
                    }
                    catch (Exception ex)
                    {
                        Connection.ConnectionLost();
                        throw ex;
                    }
                    return ByteTaskCompletionSource.Task;
                }
                else throw new Exception("UsbSerial not connected.");
            }

            protected List<byte> ByteBuffer
            {
                get { return byteBuffer; }
                set { byteBuffer = value; }
            }
            protected string InputBuffer
            {
                get { return inputBuffer; }
                set { inputBuffer = value; }
            }

            protected System.Threading.Timer Timer
            {
                get { return timer; }
                set { timer = value; }
            }

            /// <summary>
            /// The first tick of the current window completes the text task if one is pending,
            /// otherwise the byte task. It then clears both buffers and disposes the timer, so the
            /// 300 ms period yields one result per window.
            /// </summary>
            public virtual void OnTimer(object parameter)
            {
                lock (timerLock)
                {
                    // A tick from an earlier window carries that window's task and is ignored.
                    if ((parameter is TaskCompletionSource<string> || parameter is TaskCompletionSource<byte[]>)
                        && parameter != TaskCompletionSource && parameter != ByteTaskCompletionSource)
                    {
                        return;
                    }
                    if (TaskCompletionSource != null)
                    {
                        TaskCompletionSource.TrySetResult(InputBuffer);
                        TaskCompletionSource = null;
                    }
                    else if (ByteTaskCompletionSource != null)
                    {
                        bool r = ByteTaskCompletionSource.TrySetResult(ByteBuffer.ToArray());
                        ByteTaskCompletionSource = null;
                    }
                    // With both buffers cleared, OnReceivedData discards data until the next write
                    // opens a window.
                    InputBuffer = null;
                    ByteBuffer = null;
                    if (timer != null)
                    {
                        timer.Dispose();
                        timer = null;
                    }
                }
            }

            /// <summary>
            /// Bytes are added to ByteBuffer unchanged. For text, each chunk is ASCII-decoded and
            /// trimmed on its own before it is appended, so the chunks " 12 " then "34\r\n" build
            /// "1234", losing whitespace at chunk edges.
            /// </summary>
            public virtual void OnReceivedData(byte[] p0)
            {
                if (ByteBuffer != null)
                {
                    ByteBuffer.AddRange(p0);
                }
                if (InputBuffer != null)
                {
                    var data = Encoding.ASCII.GetString(p0);
                    if (!string.IsNullOrEmpty(data))
                    {
                        data = data.Trim();
                    }
                    InputBuffer += data;
                }
            }
        }

        /// <summary>
        /// Carries one connection's state from the connect thread to the connected thread.
        /// Initialize sets Device, and Run sets the Android device, its opened handle and
        /// interface, and the configured serial device.
        /// </summary>
        public class UsbConnectionData : PeripheralConnectionData
        {
            PeripheralDevice device;
            UsbDevice usbDevice;
            UsbDeviceConnection connection;
            UsbInterface usbInterface;
            UsbSerialDevice usbSerial;

            public PeripheralDevice Device
            {
                get { return this.device; }
                set { device = value; }
            }

            public UsbDevice UsbDevice
            {
                get { return this.usbDevice; }
                set { usbDevice = value; }
            }

            public UsbDeviceConnection Connection
            {
                get { return this.connection; }
                set { connection = value; }
            }

            public UsbInterface Interface
            {
                get { return this.usbInterface; }
                set { usbInterface = value; }
            }

            public UsbSerialDevice UsbSerialDevice
            {
                get { return this.usbSerial; }
                set { usbSerial = value; }
            }

        }
    }
}
