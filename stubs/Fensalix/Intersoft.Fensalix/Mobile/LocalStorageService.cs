// Stand-in for the device's local storage: each LocalFolderKind is a folder under RootFolder on the file system.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Mobile
{
    public class LocalStorageService : ILocalStorageService
    {
        private static string rootFolder;

        /// <summary>The folder that holds one sub-folder per LocalFolderKind (the local application data folder unless set).</summary>
        public static string RootFolder
        {
            get
            {
                if (rootFolder == null)
                {
                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    rootFolder = Path.Combine(string.IsNullOrEmpty(folder) ? Path.GetTempPath() : folder, "LocalStorage");
                }
                return rootFolder;
            }
            set { rootFolder = value; }
        }

        /// <summary>The full path of the file in the folder (a rooted file name is taken as it is).</summary>
        public static string GetPath(string fileName, LocalFolderKind folder)
        {
            if (Path.IsPathRooted(fileName))
                return fileName;
            string directory = Path.Combine(RootFolder, folder.ToString());
            Directory.CreateDirectory(directory);
            return Path.Combine(directory, fileName);
        }

        public bool IsFileExisted(string fileName, LocalFolderKind folder)
        {
            return File.Exists(GetPath(fileName, folder));
        }

        public Task<byte[]> ReadFileAsync(string fileName, LocalFolderKind folder)
        {
            string path = GetPath(fileName, folder);
            return Task.FromResult(File.Exists(path) ? File.ReadAllBytes(path) : null);
        }

        public Task<string> ReadTextFileAsync(string fileName, LocalFolderKind folder)
        {
            string path = GetPath(fileName, folder);
            return Task.FromResult(File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : null);
        }

        public Task WriteFileAsync(byte[] data, string fileName, LocalFolderKind folder)
        {
            File.WriteAllBytes(GetPath(fileName, folder), data ?? new byte[0]);
            return Task.CompletedTask;
        }

        public Task WriteTextFileAsync(string text, string fileName, LocalFolderKind folder)
        {
            return WriteTextFileAsync(text, fileName, folder, FileWriteMode.Overwrite);
        }

        public Task WriteTextFileAsync(string text, string fileName, LocalFolderKind folder, FileWriteMode mode)
        {
            string path = GetPath(fileName, folder);
            if (mode == FileWriteMode.Append)
                File.AppendAllText(path, text ?? string.Empty, Encoding.UTF8);
            else
                File.WriteAllText(path, text ?? string.Empty, Encoding.UTF8);
            return Task.CompletedTask;
        }

        public Task DeleteFileAsync(string fileName, LocalFolderKind folder)
        {
            string path = GetPath(fileName, folder);
            if (File.Exists(path))
                File.Delete(path);
            return Task.CompletedTask;
        }

        public Task<IList<LocalFileInfo>> GetFilesAsync(string searchPattern, LocalFolderKind folder)
        {
            string directory = Path.GetDirectoryName(GetPath("x", folder));
            IList<LocalFileInfo> files = Directory.GetFiles(directory, string.IsNullOrEmpty(searchPattern) ? "*" : searchPattern)
                .Select(o => new LocalFileInfo(o)).ToList();
            return Task.FromResult(files);
        }
    }
}
