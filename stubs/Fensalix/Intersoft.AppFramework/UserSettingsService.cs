// Stand-in for the Fensalix framework's UserSettingsService: written from its callers. Each settings type is one JSON file in the settings storage.
using System.Threading.Tasks;
using Intersoft.Fensalix;

namespace Intersoft.AppFramework
{
    public class UserSettingsService : IUserSettingsService
    {
        private readonly SettingsFileStorage _storageService = new SettingsFileStorage();

        protected SettingsFileStorage StorageService
        {
            get { return _storageService; }
        }

        protected virtual string GetFileName(System.Type settingsType)
        {
            return settingsType.Name + ".settings";
        }

        public virtual async Task<T> Load<T>() where T : class, new()
        {
            string fileName = GetFileName(typeof(T));
            if (StorageService.IsFileExisted(fileName))
            {
                string text = await StorageService.ReadTextFileAsync(fileName);
                if (!string.IsNullOrEmpty(text))
                    return SimpleJson.DeserializeObject<T>(text) ?? new T();
            }
            return new T();
        }

        public virtual Task Save(object settings)
        {
            return StorageService.WriteTextFileAsync(SimpleJson.SerializeObject(settings), GetFileName(settings.GetType()));
        }

        public virtual async Task<bool> Delete<T>() where T : class, new()
        {
            string fileName = GetFileName(typeof(T));
            return StorageService.IsFileExisted(fileName) && await StorageService.DeleteFileAsync(fileName);
        }
    }
}
