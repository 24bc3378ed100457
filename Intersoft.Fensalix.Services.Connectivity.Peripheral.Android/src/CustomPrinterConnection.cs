/*
 * Drives a USB printer through the Custom printer API. Connect finds the Android USB device whose
 * device name equals the peripheral's hardware address, and TryConnect asks the API for a driver,
 * which then backs every later call. The driver field is the shared state: a non-null driver means
 * Connected, and Disconnect closes and clears it. Write runs CheckConnection before sending bytes,
 * and that check can reconnect to the first enumerated device or report the connection lost.
 * Exceptions from the API are caught and turned into ConnectionLost instead of reaching callers.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using IT.Custom.Printer.Api.Android;
using Android.Hardware.Usb;
using Android.Graphics;
// using Intersoft.Fensalix.Log; (nothing of that namespace is used here, and no part holds it)
using Intersoft.Fensalix.Android;
using Application = Android.App.Application;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class CustomPrinterConnection: UsbConnection
    {
        /// <summary>
        /// Created once in the constructor and used by TryConnect to obtain drivers; the static
        /// EnumUsbDevices call in CheckConnection does not go through it.
        /// </summary>
        private CustomAndroidAPI _printer;
        /// <summary>
        /// Sets or gets the printer's driver instance while using printer
        /// functions
        /// </summary>
        private CustomPrinter _driver;

        /// <summary>
        /// Sets or gets the instance of CustomAndroidApi while using printer
        /// API's
        /// </summary>
        internal CustomAndroidAPI _neoProPrinter
        {
            get { return _printer; }
            set { _printer = value; }
        }

        /// <summary>
        /// Sets or gets the instance of CustomPrinter while using printer
        /// functions
        /// </summary>
        internal CustomPrinter printer { get { return _driver; } }
        /// <summary>
        /// Shares its backing field with printer, so setting it also changes what printer returns
        /// and what Write and Disconnect act on.
        /// </summary>
        internal CustomPrinter _customDriver
        {
            get { return _driver; }
            set { _driver = value; }
        }

        public CustomPrinterConnection(PeripheralDevice device) : base(device)
        {
            _printer = new CustomAndroidAPI();
        }

        /// <summary>
        /// Success is judged only by whether a driver comes back. A null driver or any exception
        /// ends in ConnectionLost, and the exception path clears the field so a failed attempt
        /// leaves no driver behind.
        /// </summary>
        private void TryConnect(UsbDevice device)
        {
            try
            {
                CustomPrinter driver =
                    _printer.GetPrinterDriverUSB(device, Application.Context);
                _driver = driver;
                if (_driver != null)
                {
                    SetState(ConnectionState.Connected);
                }
                else
                {
                    ConnectionLost();
                }
            }
            catch (Exception)
            {
                _driver = null;
                ConnectionLost();
            }
        }

        protected override void Connect(PeripheralDevice device)
        {
            SetState(ConnectionState.Connecting);

            IDictionary<String, UsbDevice> usbDevices =
                ((UsbManager)Application.Context.GetSystemService("usb"))
                .DeviceList;

            if (usbDevices != null && usbDevices.Any())
            {
                // When no entry matches, FirstOrDefault yields a default pair whose value is null.
                // Converted to a nullable it still has a value, so TryConnect then receives null
                // and ends in ConnectionLost through its null or exception path.
                KeyValuePair<String, UsbDevice>? foundDevice = usbDevices
                    .FirstOrDefault(o =>
                                    o.Value.DeviceName == device.HardwareAddress);
                if (foundDevice.HasValue)
                {
                    var usbDevice = foundDevice.Value.Value;

                    TryConnect(usbDevice);
                }
            }
            else
            {
                // An empty or missing device list is reported as lost straight away, without
                // calling TryConnect.
                ConnectionLost();
            }
        }

        protected override void Disconnect()
        {
            CustomPrinter driver = _driver;
            if (driver != null)
            {
                // Closing happens only when a driver exists; a second call finds the field null
                // and does nothing, not even a state change.
                _driver.Close();
                _driver = null;

                SetState(ConnectionState.Disconnected);
            }
        }

        /// <summary>
        /// Returns null here; connecting is done directly in Connect and TryConnect.
        /// </summary>
        protected override PeripheralConnectThread ResolveConnectThread(PeripheralDevice device)
        {
            return null;
        }

        protected override PeripheralConnectedThread ResolveConnectedThread(PeripheralConnectionData data)
        {
            return null;
        }

        public override void Write(Byte[] @out)
        {
            try
            {
                var driver = _driver;
                if (driver != null)
                {
                    if (@out != null)
                    {
                        if (_driver != null)
                        {
                            // CheckConnection runs before every write and may report the
                            // connection lost. The bytes are sent only if the driver then reports
                            // the printer online; otherwise they are dropped without an error.
                            CheckConnection();
                            if (_driver.IsPrinterOnline)
                            {
                                _driver.WriteData(@out);
                            }
                        }
                    }
                    else
                    {
                        // A null buffer sends nothing but still runs the connection check.
                        CheckConnection();
                    }
                }
                else
                {
                    // Without a driver the check lets CheckConnection try to reconnect, but the
                    // current bytes are not sent even if it succeeds.
                    CheckConnection();
                }
            }
            catch (Exception)
            {
                // Any exception from the check or the driver write is reported as a lost
                // connection instead of reaching the caller.
                ConnectionLost();
                return;
            }
        }

        private void CheckConnection()
        {
            try
            {
                // Any enumerated device counts here; the hardware address that Connect matches on
                // is not consulted.
                var devices = CustomAndroidAPI.EnumUsbDevices(Application.Context);

                if (devices != null && devices.Length != 0)
                {
                    if (_driver != null)
                    {
                        var printerStatus = _driver.PrinterFullStatus;
                        if (printerStatus != null)
                        {
                            if (printerStatus.StsNOPAPER)
                            {
                                // Running out of paper is treated the same as a lost connection;
                                // no other status flags are examined.
                                ConnectionLost();
                            }
                        }
                    }
                    else
                    {
                        // With no driver, reconnection targets the first enumerated device, not
                        // the one Connect matched by hardware address.
                        TryConnect(devices[0]);
                    }
                }
                else
                {
                    ConnectionLost();
                }
            }
            catch (Exception)
            {
                ConnectionLost();
            }
        }
    }
}
