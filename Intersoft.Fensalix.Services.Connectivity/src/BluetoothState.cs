/*
 * Bluetooth adapter and connection states passed to IBluetoothListener; None, value 0, is the
 * default.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public enum BluetoothState
    {
        None = 0,
        Connected = 1,
        Connecting = 2,
        Disconnected = 3,
        Disconnecting = 4,
        Off = 5,
        On = 6,
        TurningOff = 7,
        TurningOn = 8
    }
}
