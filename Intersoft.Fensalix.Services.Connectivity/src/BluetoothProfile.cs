/*
 * Bluetooth profile of a device; HID, value 0, is the default.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public enum BluetoothProfile
    {
        HID = 0,
        SPP = 1
    }
}
