// Stand-in for the Fensalix framework's Star mPOP connection: written from its caller (StarMPopAdapter).
namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    /// <summary>
    /// USB link to a Star mPOP (printer with cash drawer): the plain USB bulk link, held open
    /// between writes.
    /// </summary>
    public class StarMPopConnection : UsbConnection
    {
        public StarMPopConnection(PeripheralDevice device)
            : base(device)
        {
            IsPersistent = true;
        }
    }
}
