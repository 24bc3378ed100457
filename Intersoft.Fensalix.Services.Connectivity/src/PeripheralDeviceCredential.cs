/*
 * Holds two username and password pairs for a device, the second exposed as VoidUsername and
 * VoidPassword, as plain settable strings that start null and are not validated. PeripheralDevice
 * exposes an instance through its Credential property.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public class PeripheralDeviceCredential
    {
        string _username;
        string _password;
        string _voidUsername;
        string _voidPassword;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        public string VoidUsername
        {
            get { return _voidUsername; }
            set { _voidUsername = value; }
        }
        public string VoidPassword
        {
            get { return _voidPassword; }
            set { _voidPassword = value; }
        }
    }
}
