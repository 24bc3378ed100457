/*
 * Drives a USB serial link to a card terminal that answers each write with a lone byte 6 before
 * its reply. The connect thread finds the Android USB device whose name matches the peripheral's
 * hardware address and gets permission if it is missing. It then opens the device on a chosen
 * interface, applies any configured serial settings and calls OnConnected; any miss or exception
 * ends in ConnectionFailed instead. The connected thread pairs each WriteByteAsync with a 300 ms
 * polling timer. OnReceivedData waits for the acknowledgement and gathers later bytes, and OnTimer
 * completes the write's task with them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Hardware.Usb;
using Intersoft.Fensalix.Services.Connectivity;
using Android.App;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections
{
    public class MandiriEcrSerialConnection : UsbSerialConnection
	{
		#region Fields

		private UsbSerialResponseType _returnType;

		#endregion

		#region Constructor

		public MandiriEcrSerialConnection(PeripheralDevice device) : base(device)
		{
			// Set to TIMER at construction; the connected thread below completes each reply from a
			// timer rather than from a terminator byte.
			this.ReturnType = UsbSerialResponseType.TIMER;
		}

		#endregion

		#region Public members

        public UsbSerialResponseType ReturnType
        {
            get { return _returnType; }
            set { _returnType = value; }
        }

        #endregion

        #region Private members

        public class MandiriEcrSerialConnectThread : UsbSerialConnectThread
        {
            public MandiriEcrSerialConnectThread(UsbSerialConnection connection, PeripheralDevice device) : base(connection, device) { }

            /// <summary>
            /// Declared async void, so callers cannot await it; every outcome is reported only
            /// through OnConnected or ConnectionFailed, and the catch turns any exception,
            /// including one after the permission await, into a failure report.
            /// </summary>
            public async override void Run()
            {
                try
                {
                    var device = UsbData.Device;
                    {
                        if (device != null)
                        {
                            UsbManager manager = (UsbManager)global::Android.App.Application.Context.GetSystemService(global::Android.App.Application.UsbService);
                            var deviceMap = manager.DeviceList;

                            if (deviceMap != null && deviceMap.Any())
                            {
                                // FirstOrDefault on the device map yields a default pair when no
                                // name matches, so its Value is null and the else branch reports
                                // failure.
                                var deviceMapDevice = deviceMap.FirstOrDefault(o => o.Value.DeviceName == device.HardwareAddress);
                                {
                                    var currentDevice = deviceMapDevice.Value;

                                    if (currentDevice != null)
                                    {
                                        // The permission prompt is only requested when Android has
                                        // not already granted access; a refusal stops the connect
                                        // before the device is opened.
                                        if (!manager.HasPermission(currentDevice))
                                        {
                                            IUsbService priviledgeService = ServiceProvider.GetService<IUsbService>();
                                            if (!await priviledgeService.RequestPermission(device))
                                            {
                                                UsbSerialConnection.ConnectionFailed();
                                                return;
                                            }
                                        }

                                        UsbData.UsbDevice = currentDevice;
                                    }
                                    else
                                    {
                                        UsbSerialConnection.ConnectionFailed();
                                        return;
                                    }
                                }
                            }

                            // When the device map is null or empty, the search above is skipped
                            // and this relies on a UsbDevice already stored in UsbData, failing if
                            // there is none.
                            if (UsbData.UsbDevice != null)
                            {
                                UsbDevice usbDevice = UsbData.UsbDevice;
                                UsbDeviceConnection usbConnection = manager.OpenDevice(usbDevice);

                                // Interface 0 is the fallback. The loop picks the first interface
                                // whose endpoint 0 is a bulk IN endpoint: with interfaces
                                // [interrupt-in, bulk-in], intf ends as 1.
                                int intf = 0;
                                for (int i = 0; i < usbDevice.InterfaceCount; i++)
                                {
                                    UsbInterface tIntf = usbDevice.GetInterface(i);
                                    if (tIntf.EndpointCount > 0)
                                    {
                                        UsbEndpoint tEndpntInt = tIntf.GetEndpoint(0);
                                        if (tEndpntInt.Direction == UsbAddressing.In &&
                                            tEndpntInt.Type == UsbAddressing.XferBulk)
                                        {
                                            intf = i;
                                            break;
                                        }
                                    }

                                }

                                UsbInterface intff = usbDevice.GetInterface(intf);

                                // Connection and interface are stored before the serial device is
                                // opened, so they stay in UsbData even if the steps below fail.
                                UsbData.Connection = usbConnection;
                                UsbData.Interface = intff;


                                if (intff != null)
                                {
                                    // The same index chosen above is passed to the CyleTec serial
                                    // wrapper, so serial traffic uses the detected bulk interface.
                                    CyleTec.UsbSerial.UsbSerialDevice serial = CyleTec.UsbSerial.UsbSerialDevice.CreateUsbSerialDevice(usbDevice, usbConnection, intf);
                                    if (serial != null && serial.Open())
                                    {
                                        // set UsbHost Serial configurations
                                        var serialConfig = Device.Serial;
                                        // Settings are applied only for a USB connection type with
                                        // a Serial section present; otherwise the already opened
                                        // serial device is not stored and the connect fails.
                                        if (serialConfig != null && Device.ConnectionType == ConnectionType.USB)
                                        {
                                            // Each setting is optional; a null value leaves the
                                            // serial device's own setting unchanged.
                                            if (serialConfig.BaudRate != null)
                                                serial.SetBaudRate((int)serialConfig.BaudRate);
                                            if (serialConfig.DataBits != null)
                                                serial.SetDataBits((int)serialConfig.DataBits);
                                            if (serialConfig.StopBits != null)
                                                serial.SetStopBits((int)serialConfig.StopBits);
                                            if (serialConfig.Parity != null)
                                                serial.SetParity((int)serialConfig.Parity);
                                            if (serialConfig.FlowControl != null)
                                                serial.SetFlowControl((int)serialConfig.FlowControl);
                                            if (serialConfig.DTR != null)
                                                serial.SetDTR((bool)serialConfig.DTR);
                                            if (serialConfig.RTS != null)
                                                serial.SetRTS((bool)serialConfig.RTS);

                                            // The serial device is stored before OnConnected,
                                            // since WriteByteAsync throws while
                                            // UsbData.UsbSerialDevice is null.
                                            UsbData.UsbSerialDevice = serial;
                                            OnConnected();
                                        }
                                        else
                                        {
                                            UsbSerialConnection.ConnectionFailed();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        UsbSerialConnection.ConnectionFailed();
                                        return;
                                    }
                                }
                                else
                                {
                                    UsbSerialConnection.ConnectionFailed();
                                    return;
                                }
                            }
                            else
                            {
                                UsbSerialConnection.ConnectionFailed();
                                return;
                            }
                        }
                        else
                        {
                            UsbSerialConnection.ConnectionFailed();
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    UsbSerialConnection.ConnectionFailed();
                    return;
                }
            }
        } // end of MandiriEcrSerialConnnectThread

        public class MandiriEcrSerialConnectedThread : UsbSerialConnectedThread
        {
            private bool _isAck;
            
            public bool IsAck
            {
                get { return _isAck; }
                set { _isAck = value; }
            }

            public MandiriEcrSerialConnectedThread(UsbSerialConnection connection, UsbSerialConnection.UsbConnectionData data) : base(connection, data) { }

            /// <summary>
            /// Only one request is in flight at a time: starting a write ends the previous one and
            /// resets the timer, buffer and acknowledgement state before sending.
            /// </summary>
            public override Task<byte[]> WriteByteAsync(byte[] buffer)
            {
                var serialDevice = UsbData.UsbSerialDevice;

                if (serialDevice == null)
                    throw new Exception("UsbSerial not connected.");

                // A caller still awaiting the previous write receives null instead of hanging.
                if (ByteTaskCompletionSource != null)
                    ByteTaskCompletionSource.TrySetResult(null);

                if (Timer != null)
                {
                    Timer.Dispose();
                    Timer = null;
                }

                
                var _mandiriEcrTask = new TaskCompletionSource<byte[]>();
                ByteTaskCompletionSource = _mandiriEcrTask;

                try
                {
                    if (serialDevice != null)
                    {
                        // The first tick comes 300 ms after the write and then every 300 ms, until
                        // OnTimer sees data or the next write disposes the timer.
                        Timer = new Timer(this.OnTimer, 0, 300, 300);

                        ByteBuffer = new List<byte>();
                        // Cleared before Write so an acknowledgement for this request is not
                        // missed by arriving before the reset.
                        IsAck = false;

                        serialDevice.Write(buffer);

                    }
                }
                catch (Exception e)
                {
                    // A failed write marks the connection lost and rethrows; the task already
                    // created stays pending unless a later write completes it.
                    Connection.ConnectionLost();
                    throw e;
                }
                

                return ByteTaskCompletionSource.Task;
            }
            
            /// <summary>
            /// Completes the write with whatever has gathered by the first tick that finds data. An
            /// acknowledgement alone adds nothing, so the timer keeps polling until reply bytes
            /// arrive.
            /// </summary>
            public override void OnTimer(object parameter)
            {
                if (ByteBuffer != null)
                {
                    int byteCount = 0;
                    if (ByteBuffer.Count > byteCount)
                    {
                        if (ByteTaskCompletionSource != null)
                            ByteTaskCompletionSource.TrySetResult(ByteBuffer.ToArray());

                        // Nulling the buffer marks the reply as delivered; later chunks no longer
                        // reach ByteBuffer, and OnReceivedData uses the null to drop its
                        // acknowledgement flag.
                        ByteBuffer = null;

                        if (Timer != null)
                        {
                            Timer.Dispose();
                            Timer = null;
                        }
                    }
                }
            }

            public override void OnReceivedData(byte[] bytes)
            {
                if (bytes.Length == 0)
                    return;

                // Until acknowledged, only a chunk that is exactly one byte of value 6 counts: [6]
                // sets the flag and is discarded, while [6, 65] or any other chunk is dropped
                // entirely.
                if (!IsAck)
                {
                    var charFirst = bytes[0];
                    var ackChar = 6;

                    int byteLengthContainsAck = 1;
                    if (charFirst == ackChar && bytes.Length == byteLengthContainsAck)
                    {
                        IsAck = true;
                        return;
                    }
                }

                if (IsAck)
                {
                    // Raw bytes go to ByteBuffer for the awaiting task, while InputBuffer, if
                    // present, gets a trimmed ASCII copy of the same chunk.
                    if (ByteBuffer != null)
                        ByteBuffer.AddRange(bytes);

                    if (InputBuffer != null)
                    {
                        // Each chunk is trimmed separately, so spaces or line breaks at the edges
                        // of every chunk are lost from InputBuffer, not just at the ends of the
                        // reply.
                        string receivedData = Encoding.ASCII.GetString(bytes);

                        if (!string.IsNullOrEmpty(receivedData))
                            receivedData = receivedData.Trim();

                        InputBuffer += receivedData;
                    }

                    // The flag stays set while the reply buffer is live, so a reply read in
                    // several pieces is kept whole; once the timer completes the reply, a fresh
                    // acknowledgement is needed again.
                    IsAck = ByteBuffer != null;
                }
            }
        } // end of MandiriEcrSerialConnectedThread

        /// <summary>
        /// Supplies the Mandiri connect thread to the base connection.
        /// </summary>
        protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return new MandiriEcrSerialConnectThread(this, device);
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnection.PeripheralConnectionData data)
        {
            // The as cast gives null when the data is not UsbConnectionData, so the connected
            // thread is built with no USB data.
            return new MandiriEcrSerialConnectedThread(this, data as UsbConnectionData);
        }
        
        #endregion
    }
}
