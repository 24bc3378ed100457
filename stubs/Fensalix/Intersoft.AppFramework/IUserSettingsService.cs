// Stand-in for the Fensalix framework's IUserSettingsService (settings objects kept on the device): written from its callers.
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    public interface IUserSettingsService
    {
        /// <summary>The stored settings of the type, or a new one when none are stored.</summary>
        Task<T> Load<T>() where T : class, new();
        Task Save(object settings);
        Task<bool> Delete<T>() where T : class, new();
    }
}
