namespace Intersoft.Fensalix.Services.Connectivity
{
    public enum ConnectionType
    {
        /// <summary>
        /// Ethernet is zero, and it is the only type whose Address is IpAddress.
        /// </summary>
        Ethernet = 0,
        Bluetooth = 1,
        USB = 2,
        Serial = 3,
        BuiltIn = 4,
        // Other spellings that 018, 021 and the app use, with the same values.
        Network = Ethernet, Wifi = Ethernet, Usb = USB, USBSerial = Serial, Nfc = BuiltIn
    }
}
