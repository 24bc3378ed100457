// Stand-in for the Fensalix framework's ILocalStorageService: written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Mobile
{
    public interface ILocalStorageService : IService
    {
        bool IsFileExisted(string fileName, LocalFolderKind folder);
        Task<byte[]> ReadFileAsync(string fileName, LocalFolderKind folder);
        Task<string> ReadTextFileAsync(string fileName, LocalFolderKind folder);
        Task WriteFileAsync(byte[] data, string fileName, LocalFolderKind folder);
        Task WriteTextFileAsync(string text, string fileName, LocalFolderKind folder);
        Task DeleteFileAsync(string fileName, LocalFolderKind folder);
        Task WriteTextFileAsync(string text, string fileName, LocalFolderKind folder, FileWriteMode mode);

        /// <summary>The files of the folder whose names match the pattern (a name, or wildcards * and ?).</summary>
        Task<System.Collections.Generic.IList<LocalFileInfo>> GetFilesAsync(string searchPattern, LocalFolderKind folder);
    }
}
