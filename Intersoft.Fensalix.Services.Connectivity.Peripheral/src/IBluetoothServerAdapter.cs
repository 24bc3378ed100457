using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Adapter side of the Bluetooth request link; the service adds server start and stop on top of
    /// this.
    /// </summary>
    public interface IBluetoothServerAdapter : IPeripheralAdapter
    {
        /// <summary>
        /// Membatalkan request connection
        /// </summary>
        void CancelRequest(PeripheralDevice device);
        /// <summary>
        /// Dipakai di client (yg connect ke bluetooth server)
        /// <br/><b>Catatan:</b>
        /// <br/>Jika data yg dikirim adalah string, data di byte harus di convert ke string
        /// <br/>Jika data yg dikirim adalah object lain, ex: KeyValuePair([string] "method", [string] "init")
        /// data di byte akan di convert ke object tsb
        /// </summary>
        Task<object> RequestAsync(PeripheralDevice device, object data, object tag = null);
    }
}
