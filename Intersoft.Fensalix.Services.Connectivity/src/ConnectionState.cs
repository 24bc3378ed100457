namespace Intersoft.Fensalix.Services.Connectivity
{
    public enum ConnectionState
    {

        /// <summary>
        /// PeripheralDevice.IsConnected is true only while a connection's State is Connected.
        /// </summary>
        None = 0,
        Connecting = 1,
        Connected = 2,
        Listening = 3,
        // Other names that 020's PeripheralAdapter, 021 and the app use, with the same values.
        Disconnected = None, Closed = None, Open = Connected,
        // 022's NanoHttpdSocketConnection spells them in capitals.
        CONNECTING = Connecting, CONNECTED = Connected, DISCONNECTED = None

    }
}
