/*
 * Connects and writes to a USB peripheral in two stages that share one UsbConnectionData object.
 * UsbConnectThread creates that object in Initialize, fills it in Run with the Android USB device,
 * its open connection, interface 0 and the first bulk OUT endpoint, then calls base.Run. The same
 * data object is later handed to ResolveConnectedThread, and UsbConnectedThread reads every handle
 * it needs from it. Write then pushes bytes with BulkTransfer, claiming and releasing interface 0
 * as IsPersistent and the device's reported names require. Cancel releases a persistently claimed
 * interface and closes the device connection.
 */
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
	using Content = global::Android.Content;
	using Hardware = global::Android.Hardware.Usb;
	using App = global::Android.App;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// USB transport: finds the device by hardware address, requests permission if needed, and
	/// writes with bulk transfers to the first bulk OUT endpoint of interface 0.
	/// </summary>
	public class UsbConnection : PeripheralConnection
	{
        public UsbConnection(PeripheralDevice device)
            : base(device)
        {
        }

        public int Timeout { get; set; }

        /// <summary>
        /// When true the interface is claimed once at connect and released in Cancel; when false it
        /// is claimed and released around each write.
        /// </summary>
        public bool IsPersistent { get; set; }
        protected override void Initialize()
        {
            // Defaults: 1024-byte buffer and 1000 ms timeout; Write itself passes 1000 literally
            // rather than Timeout.
            BufferLength = 1024;
			Timeout = 1000;
        }

        /// <summary>
        /// Gives the connect thread this connection, so it can read IsPersistent and report
        /// ConnectionFailed.
        /// </summary>
        protected override PeripheralConnection.PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return new UsbConnectThread(this, device);
        }

        /// <summary>
        /// The data must be the UsbConnectionData filled by UsbConnectThread, because the connected
        /// thread reads the device connection, interface and endpoint from it; data of another type
        /// casts to null.
        /// </summary>
        protected override PeripheralConnection.PeripheralConnectedThread ResolveConnectedThread(PeripheralConnection.PeripheralConnectionData data)
        {
            return new UsbConnectedThread(this, data as UsbConnectionData);
        }

        /// <summary>
        /// Finds, authorizes and opens the USB device, then stores the resulting handles in UsbData
        /// before calling the base Run.
        /// </summary>
        public class UsbConnectThread : PeripheralConnection.PeripheralConnectThread
        {
            public UsbConnectThread(UsbConnection connection, PeripheralDevice device)
                : base(connection, device)
            {
            }

            protected UsbConnection UsbConnection
            {
                get
                {
                    return this.Connection as UsbConnection;
                }
            }

            /// <summary>
            /// Null until Initialize has assigned Data.
            /// </summary>
            protected UsbConnectionData UsbData
            {
                get
                {
                    return this.Data as UsbConnectionData;
                }
            }

            /// <summary>
            /// Does nothing, so a Run that is already awaiting permission keeps going.
            /// </summary>
            public override void Cancel()
            {
            }

            protected override void Initialize()
            {
                base.Initialize();
                // Each connect thread gets fresh data that holds only the logical device until Run
                // adds the USB fields.
                this.Data = new UsbConnectionData()
                {
                    Device = this.Device
                };
            }

            /// <summary>
            /// async void, so failures never reach the caller; every failure path reports through
            /// ConnectionFailed instead.
            /// </summary>
            public async override void Run()
            {
                // Declared outside the try so the catch can still report the failure.
                UsbConnection connection = null;
                try
                {
                    connection = UsbConnection;
                    if (Device != null)
                    {
                        // Uses the application context, so no activity is needed to reach the
                        // UsbManager.
                        var usbManager = (Hardware.UsbManager)global::Android.App.Application.Context.GetSystemService(Content.Context.UsbService);
                        var devices = usbManager.DeviceList;
                        // A null or empty device list skips the lookup and leaves UsbDevice null,
                        // so the check further down reports failure.
                        if (devices != null && devices.Any())
                        {
                            // Matches the Android device name against the stored HardwareAddress;
                            // no match leaves UsbDevice unset, which fails below.
                            KeyValuePair<string, Hardware.UsbDevice>? matchingDevices = devices.FirstOrDefault(x => x.Value.DeviceName == Device.HardwareAddress);
                            // FirstOrDefault on the dictionary returns a default pair rather than
                            // null, so HasValue is true even when nothing matches; the pair's null
                            // Value then takes the else branch and fails.
                            if (matchingDevices.HasValue)
                            {
                                var usbDevice = matchingDevices.Value.Value;
                                if (usbDevice != null)
                                {
                                    // Permission is requested only when it has not already been
                                    // granted; the await lets the user answer without blocking
                                    // this thread.
                                    if (!usbManager.HasPermission(usbDevice))
                                    {
                                        // Denied permission ends the attempt without opening the
                                        // device.
                                        if (!(await ServiceProvider.GetService<IUsbService>().RequestPermission(Device)))
                                        {
                                            connection.ConnectionFailed();
                                            return;
                                        }
                                    }

                                    // Stored before the device is opened, because the open step
                                    // and the connected thread's Write both read it from UsbData.
                                    UsbData.UsbDevice = usbDevice;
                                    usbDevice = null; // clean up
                                }
                                else
                                {
                                    connection.ConnectionFailed();
                                    return;
                                }
                            }
                        }
                        
                        // This is also reached when the device list was empty; UsbDevice is then
                        // null and failure is reported.
                        if (UsbData.UsbDevice != null)
                        {
                            var usbDevice = UsbData.UsbDevice;
                            var usbConnection = usbManager.OpenDevice(usbDevice);
                            // Only interface 0 is searched for an endpoint and claimed.
                            var usbInterface = usbDevice.GetInterface(0);
                            Hardware.UsbEndpoint usbEndPoint = null;
                            int count = usbInterface.EndpointCount;
                            for (int i = 0; i < count; i++)
                            {
                                var ep = usbInterface.GetEndpoint(i);
                                // Only the first bulk OUT endpoint is used; if none exists
                                // OutputEndPoint stays null.
                                if (ep.Type == Hardware.UsbAddressing.XferBulk && ep.Direction == Hardware.UsbAddressing.DirOut)
                                {
                                    usbEndPoint = ep;
                                    break;
                                }
                            }

                            // The handles are stored even when the connection or endpoint is null,
                            // and the connected thread checks for null before it writes.
                            UsbData.Connection = usbConnection;
                            UsbData.Interface = usbInterface;
                            UsbData.OutputEndPoint = usbEndPoint;

                            // OpenDevice can return null; the claim is skipped then, but base.Run
                            // still runs with the null connection stored.
                            if (usbConnection != null && UsbConnection.IsPersistent)
                            {
                                usbConnection.ClaimInterface(usbInterface, true);
                            }

                            // Runs only after every USB field is stored in UsbData, which the base
                            // class holds as Data.
                            base.Run();
                        }
                        else
                        {
                            connection.ConnectionFailed();
                        }

                        usbManager = null; // mark for clean-up
                    }
                    else
                    {
                        connection.ConnectionFailed();
                    }
                }
                catch (Exception)
                {
                    // Closes any connection opened before the exception and clears the field so it
                    // is not closed twice.
                    if (UsbData != null && UsbData.Connection != null)
                    {
                        UsbData.Connection.Close();
                        UsbData.Connection = null;
                    }

                    // connection is null only when the exception came before it was assigned.
                    if (connection != null)
                    {
                        connection.ConnectionFailed();
                    }
                }
            }
        }

        /// <summary>
        /// Sends bytes over the handles stored by the connect thread; this thread's own Run and
        /// Initialize do nothing.
        /// </summary>
        public class UsbConnectedThread : PeripheralConnection.PeripheralConnectedThread
        {
            public UsbConnectedThread(UsbConnection connection, UsbConnectionData data)
                : base(connection, data)
            {
            }

            protected UsbConnection UsbConnection
            {
                get
                {
                    return this.Connection as UsbConnection;
                }
            }

            protected UsbConnectionData UsbData
            {
                get
                {
                    return this.Data as UsbConnectionData;
                }
            }

            /// <summary>
            /// Close still runs after a successful release; if the release throws, the catch closes
            /// the connection and marks it lost before rethrowing.
            /// </summary>
            public override void Cancel()
            {
                // Releases only what connect claimed; non-persistent writes already released after
                // each call.
                if (this.UsbConnection.IsPersistent)
                {
                    try
                    {
                        var usbInterface = UsbData.Interface;
                        var usbConnection = UsbData.Connection;
                        Hardware.UsbEndpoint usbEndPoint = UsbData.OutputEndPoint;
                        if (usbConnection != null)
                        {
                            usbConnection.ReleaseInterface(usbInterface);
                        }
                    }
                    catch (Exception ex)
                    {
                        CloseDeviceConnection();
                        this.Connection.ConnectionLost();
                        throw ex;
                    }
                }

                CloseDeviceConnection();
            }

            /// <summary>
            /// Clears the stored connection before closing it, so a second call finds null and does
            /// nothing.
            /// </summary>
            private void CloseDeviceConnection()
            {
                var openConnection = UsbData != null ? UsbData.Connection : null;
                if (openConnection != null)
                {
                    UsbData.Connection = null;
                    openConnection.Close();
                }
            }

            protected override void Initialize()
            {
            }

            /// <summary>
            /// Empty; every transfer happens in Write.
            /// </summary>
            public override void Run()
            {
            }

            /// <summary>
            /// Chooses one of three send paths: per-write claim with a full-remainder loop for
            /// devices named as below, per-write claim when not persistent, or packet-sized chunks
            /// on the interface claimed at connect.
            /// </summary>
            public override void Write(byte[] buffer)
            {
                try
                {
                    Hardware.UsbInterface usbInterface = UsbData.Interface;
                    Hardware.UsbDeviceConnection usbConnection = UsbData.Connection;
                    Hardware.UsbEndpoint usbEndPoint = UsbData.OutputEndPoint;

                    // When the connection or interface is missing, the buffer is dropped without
                    // an error.
                    if ((usbConnection != null) && (usbInterface != null))
                    {
                        // Both names stay empty when no Android device is stored, so the name
                        // match below fails.
                        string manufacturerName = "", productName = "";

                        var usbData = UsbData.UsbDevice;
                        if (usbData != null)
                        {
                            manufacturerName = usbData.ManufacturerName;
                            productName = usbData.ProductName;
                        }

                        // Uses isUriPrinter as named; it is true only for the exact name pair
                        // tested below.
                        bool isUriPrinter = false;
                        // Devices reporting these exact names (case-insensitive) are claimed per
                        // write and sent in a loop until every byte is accepted.
                        if ((manufacturerName ?? "").ToLowerInvariant() == "printer" && (productName ?? "").ToLowerInvariant() == "printer-80")
                        {
                            isUriPrinter = true;
                        }
                        else
                        {
                            isUriPrinter = false;
                        }

                        if (isUriPrinter)
                        {
                            // Passing true to ClaimInterface forces a kernel driver off the
                            // interface if one is bound; a failed claim is reported as a lost
                            // connection.
                            if (!usbConnection.ClaimInterface(usbInterface, true))
                            {
                                throw new Exception("Connection lost");
                            }

                            if (buffer != null)
                            {
                                // Example: a 3000-byte buffer whose first transfer accepts 1024
                                // bytes moves offset to 1024, so the next pass copies the
                                // remaining 1976 bytes.
                                int offset = 0, count = buffer.Length;
                                while (offset < count)
                                {
                                    // Each pass sends the whole remainder and advances by what the
                                    // transfer reports, so partial transfers are resent from the
                                    // right offset.
                                    byte[] temp = new byte[count - offset];
                                    Array.Copy(buffer, offset, temp, 0, temp.Length);
                                    int sent = usbConnection.BulkTransfer(usbEndPoint, temp, temp.Length, 1000);
                                    // A negative result from BulkTransfer means failure; 0 would
                                    // loop again.
                                    if (sent < 0)
                                    {
                                        throw new Exception("Write failed");
                                    }
                                    offset += sent;
                                }
                            }

                            // Released after every write on this path, even when IsPersistent is
                            // true.
                            usbConnection.ReleaseInterface(usbInterface);
                        }
                        else
                        {
                            //if it is another device
                            if (!this.UsbConnection.IsPersistent)
                            {
                                if (!usbConnection.ClaimInterface(usbInterface, true))
                                {
                                    throw new Exception("Connection lost");
                                }
                                if (buffer != null)
                                {
                                    // Sends the remainder until every byte is accepted; a failed
                                    // transfer is reported.
                                    int offset = 0, count = buffer.Length;
                                    while (offset < count)
                                    {
                                        byte[] temp = new byte[count - offset];
                                        Array.Copy(buffer, offset, temp, 0, temp.Length);
                                        int sent = usbConnection.BulkTransfer(usbEndPoint, temp, temp.Length, 1000);
                                        // Unlike the other two loops, this one treats 0 as a
                                        // failure, and it releases the interface before throwing
                                        // so the next write can claim it again.
                                        if (sent <= 0)
                                        {
                                            usbConnection.ReleaseInterface(usbInterface);
                                            throw new Exception("Write failed");
                                        }
                                        offset += sent;
                                    }
                                }
                                usbConnection.ReleaseInterface(usbInterface);
                            }
                            else if (buffer != null)
                            {
                                // The persistent path skips claiming because the connect thread
                                // already claimed interface 0. Example: with MaxPacketSize 64, a
                                // 150-byte buffer goes out as 64, 64 and 22 bytes.
                                int offset = 0, count = buffer.Length;
                                while (offset < count)
                                {
                                    // Sends at most one packet per transfer, so a large image goes
                                    // out in MaxPacketSize pieces.
                                    var temp = new byte[Math.Min(usbEndPoint.MaxPacketSize, count - offset)];
                                    Array.Copy(buffer, offset, temp, 0, temp.Length);

                                    int sent = 0;
                                    if (buffer != null)
                                    {
                                        sent = usbConnection.BulkTransfer(usbEndPoint, temp, temp.Length, 1000);
                                    }

                                    // A result of 0 leaves offset unchanged, so the same chunk is
                                    // sent again.
                                    if (sent < 0)
                                    {
                                        throw new Exception("Write failed");
                                    }

                                    offset += sent;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure marks the connection lost before the exception is rethrown to
                    // the caller.
                    this.Connection.ConnectionLost();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Holds everything the connected thread needs: the logical device plus the Android USB
        /// device, open connection, interface and output endpoint.
        /// </summary>
        public class UsbConnectionData : PeripheralConnection.PeripheralConnectionData
        {
		    /// <summary>
		    /// The logical device being connected; it is set when the data is created in
		    /// Initialize.
		    /// </summary>
		    private PeripheralDevice device;
            
            public PeripheralDevice Device 
            {
                get { return device; }
                set { device = value; }
            }

		    private Hardware.UsbDevice usbDevice;
            /// <summary>
            /// Set only after a device name matched and permission was granted.
            /// </summary>
            public Hardware.UsbDevice UsbDevice
            {
                get { return usbDevice; }
                set { usbDevice = value; }
            }

		    /// <summary>
		    /// Null until the device is opened, and reset to null by CloseDeviceConnection or by
		    /// the connect thread's catch.
		    /// </summary>
		    private Hardware.UsbDeviceConnection usbConnection;
            public Hardware.UsbDeviceConnection Connection
            {
                get { return usbConnection; }
                set { usbConnection = value; }
            }

		    /// <summary>
		    /// Null when interface 0 has no bulk OUT endpoint.
		    /// </summary>
		    private Hardware.UsbEndpoint outputEndPoint;
            public Hardware.UsbEndpoint OutputEndPoint
            {
                get { return outputEndPoint; }
                set { outputEndPoint = value; }
            }

		    private Hardware.UsbInterface usbInterface;
            /// <summary>
            /// Always interface 0 of the device; the connect thread stores it even when the open
            /// failed.
            /// </summary>
            public Hardware.UsbInterface Interface
            {
                get { return usbInterface; }
                set { usbInterface = value; }
            }
        }
    }
}
