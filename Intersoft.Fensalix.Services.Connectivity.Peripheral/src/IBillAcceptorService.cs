using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Services.Connectivity.Peripheral.Models;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// Service-level bill acceptor flow: init, then prepare deposit, accept deposit, and finally
    /// cash in on success or cash out on failure, as described on each method.
    /// </summary>
    public interface IBillAcceptorService : IPeripheralService
    {
        /// <summary>
        /// Method untuk inisialisasi BillAcceptor.
        /// Jika melakukan Init daan{BillAcceptorResponse.Success} bernilai false maka Transaksi tdk bisa dilanjutkan.
        /// Jika Init tidak berhasil maka melakukan Init ulang sebelum akan melakukan posting transaksi deposit uang
        /// </summary>
        /// <param name="device"></param>
        /// <returns>Action{BillAcceptorResponse}</returns>
        Task<BillAcceptorResponse> InitAsync(PeripheralDevice device);
        /// <summary>
        /// Method untuk Periksa status belanja dan transaksi setoran uang ke CRM. Saat perobaan setor {NetTotal} bernilai 0 (belanja nol Rupiah), maka method ini
        /// langsung memberikan nilai success = true dan method {CashInAsync} pun dianggap sudah sukses dilakukan dan tidak akan dipanggil lagi, hal ini karena proses tsb harus 
        /// dijalankan mulai dari awal. 
        /// Saat proses capture uang, masing-masing uang yang masuk dilakukan Capture. Saat transaksi selesai atau ada transaksi yg gagal maka proses Capture tsb dicancel. 
        /// </summary>
        /// <param name="device"></param>
        /// <returns>CaptureResponse</returns>
        Task<BillAcceptorTransactionResult> AcceptDepositAsync(PeripheralDevice device);
        /// <summary>
        /// Tujuan method ini memberikan amanah utk Transaksi setoran PTL lewat {Bill Acceptor} tdk akan berhasil. Maka
        /// Operator bisa service atau call center dapat diberitahu agar mengecek kondisi transaksi PTL yg terjadi. 
        /// Task ini dijalakan pada tahap Finish Task{OnFinish}.
        /// Jadi pada kondisi ok, eda transaksi akan berhasil. Tapi bila ada kendala, maka transaksi tdk berhasil, namun operator tetap diberitahukan agar wiispa bisa 
        /// dicek kembali nanti kemudian dilakukan CashIn manual.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        Task<BillAcceptorResponse> CashInAsync(PeripheralDevice device);
        /// <summary>
        /// Method ini dijalankan pada saat transaksi pembelian gagal. Maka uang yang telah diarahkan ke cash box akan dikembalikan
        /// Operator bisa service atau call center dapat diberitahu agar mengecek kondisi transaksi PTL yg terjadi
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        Task<BillAcceptorResponse> CashOutAsync(PeripheralDevice device);
        /// <summary>
        /// Method ini berguna untuk meminta BillacceptorService mematikan proses Acceptance. Sehingga dia tdk menerima Input uang. 
        /// Di proses ini Uang masih diposisikan di Capture position. Adapun proses finalisasinya ada di method Accept Deposit.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        Task<BillAcceptorResponse> CancelDepositAsync(PeripheralDevice device);
        /// <summary>
        /// Method ini berguna untuk menyiapkan proses Deposit tanpa melakukan Capture uang. Tujuan utama agar Prosens setoran capture dan stackingnya pada saat proses
        /// setor tidak delay, namun bersifat real time. Pada saat proses ini sebuah variable Listener di set dan balance was dijalankan sehingga Deposit berjalan.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        Task<BillAcceptorResponse> PrepareDepositAsync(PeripheralDevice device);
        /// <summary>
        /// Method untuk mengambil informasi ukuran stackernya dan jumlah stacknya saat ini maksimumnya berapa.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        Task<BillAcceptorResponse> GetCashInfoAsync(PeripheralDevice device);
    }
}
