// Stand-in for the Fensalix framework's settings storage of UserSettingsService: text files in a "settings" folder beside the app's databases (SQLiteService.DatabaseFolder).
using System.IO;
using System.Threading.Tasks;
using Intersoft.AppFramework.Services;

namespace Intersoft.AppFramework
{
    public class SettingsFileStorage
    {
        private static string Folder
        {
            get
            {
                string folder = Path.Combine(SQLiteService.DatabaseFolder, "settings");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public bool IsFileExisted(string fileName)
        {
            return File.Exists(Path.Combine(Folder, fileName));
        }

        public async Task<string> ReadTextFileAsync(string fileName)
        {
            return await File.ReadAllTextAsync(Path.Combine(Folder, fileName));
        }

        public Task WriteTextFileAsync(string text, string fileName)
        {
            return File.WriteAllTextAsync(Path.Combine(Folder, fileName), text ?? string.Empty);
        }

        public Task<bool> DeleteFileAsync(string fileName)
        {
            string path = Path.Combine(Folder, fileName);
            if (!File.Exists(path))
                return Task.FromResult(false);
            File.Delete(path);
            return Task.FromResult(true);
        }
    }
}
