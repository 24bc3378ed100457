/*
 * Platform download contract in which every operation takes a DownloadContext naming the item. It
 * can start a download, report its status, tell whether it is still downloading, unpack a zip,
 * open the item, check that it exists, and delete it asynchronously.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;
using System.Threading.Tasks;

namespace cyleTec.Services
{
    public interface IDownloadService : IMobileComponentService
    {
        bool UnpackZip(DownloadContext downloadContext);
        DownloadStatus DownloadStatus(DownloadContext DownloadContext);
        void Download(DownloadContext DownloadContext);
        void Open(DownloadContext DownloadContext);
        bool IsDownloading(DownloadContext downloadContext);
        Task<bool> Delete(DownloadContext downloadContext);
        bool IsExist(DownloadContext downloadContext);
    }
}
