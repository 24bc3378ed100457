/*
 * Lists three USB serial response kinds, String, Byte and TIMER, with explicit values 0, 1 and 2.
 */
using System;
using System.IO.Ports;

using Android.Hardware.Usb;
using Com.Hoho.Android.Usbserial.Driver;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android.PeripheralConnections
{
    public enum UsbSerialResponseType
    {
        String = 0,
        Byte = 1,
        TIMER = 2
    }
}
