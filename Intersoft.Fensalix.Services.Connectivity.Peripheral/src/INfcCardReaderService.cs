using Intersoft.Fensalix.Mobile;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral
{
    /// <summary>
    /// NFC chip access; the read and write sector arguments are expected in multiples of 4, and
    /// numberOfBlock is only meaningful for ISO cards, within 1 to 3.
    /// </summary>
    public interface INfcCardReaderService : IPeripheralService
    {
        /// <summary>
        /// Mendapatkan nilai serial number di chip
        /// </summary>
        Task<string> GetSerialNumber(PeripheralDevice device);
        /// <summary>
        /// Membangungkan kartu yg sedang sleep
        /// </summary>
        Task<bool> Activate(PeripheralDevice device);
        /// <summary>
        /// Membaca data di chip
        /// <br/>Parameter sector = berupa angka mulai dari 4, selelu kelipatan 4. ex: 0, 4, 8, 12...
        /// <br/>Parameter numberOfBlock = hanya berlaku di kartu ISO. value yg bisa di isi mulai dari 1-3. Handle exception di parameter ini
        /// <br/>Exception yg terjadi ada 2 jenis:
        /// -> Jika terjadi error pembacaan data di point tersebut, akan diberikan InvalidSectorNumberException() "ERROR_AUTHENTICATION_KEY" atau "ERROR_AUTHENTICATION_BLOCK"
        /// -> Jika terjadi masalah data yang di baca lebih besar dari value yg bisa di simpan di chip tsb
        /// </summary>
        Task<string> Read(PeripheralDevice device, int sector, int numberOfBlock = 1);
        /// <summary>
        /// Menulis data di chip
        /// <br/>Parameter sector = berupa angka mulai dari 4, selelu kelipatan 4. ex: 0, 4, 8, 12...
        /// </summary>
        Task<bool> Write(PeripheralDevice device, int sector, string data);
        /// <summary>
        /// Menulis data di chip
        /// <br/>Parameter sector = berupa angka mulai dari 4, selelu kelipatan 4. ex: 0, 4, 8, 12...
        /// <br/>Parameter block = berupa angka 1, 2, 3
        /// </summary>
        Task<bool> Write(PeripheralDevice device, int sector, int block, string data);
    }
}
