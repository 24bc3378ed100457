// Stand-in for the Fensalix framework's shorter ILocalStorageService calls (no folder: the app's data folder): written from its callers (namespace Intersoft.Fensalix, which the callers import).
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Mobile;

namespace Intersoft.Fensalix
{
    public static class LocalStorageServiceExtensions
    {
        public static bool IsFileExisted(this ILocalStorageService storage, string fileName)
        {
            return storage.IsFileExisted(fileName, LocalFolderKind.Data);
        }

        public static Task<byte[]> ReadFileAsync(this ILocalStorageService storage, string fileName)
        {
            return storage.ReadFileAsync(fileName, LocalFolderKind.Data);
        }

        public static Task<string> ReadTextFileAsync(this ILocalStorageService storage, string fileName)
        {
            return storage.ReadTextFileAsync(fileName, LocalFolderKind.Data);
        }

        public static Task WriteFileAsync(this ILocalStorageService storage, byte[] data, string fileName)
        {
            return storage.WriteFileAsync(data, fileName, LocalFolderKind.Data);
        }

        public static Task DeleteFileAsync(this ILocalStorageService storage, string fileName)
        {
            return storage.DeleteFileAsync(fileName, LocalFolderKind.Data);
        }

        public static Task<IList<LocalFileInfo>> GetFilesAsync(this ILocalStorageService storage, string searchPattern)
        {
            return storage.GetFilesAsync(searchPattern, LocalFolderKind.Data);
        }
    }
}
