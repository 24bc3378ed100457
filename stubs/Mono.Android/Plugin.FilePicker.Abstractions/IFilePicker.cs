// Stand-in for the file picker plugin's Plugin.FilePicker.Abstractions.IFilePicker (Xamarin file picker library).
using System.Threading.Tasks;

namespace Plugin.FilePicker.Abstractions
{
    public interface IFilePicker
    {
        Task<FileData> PickFile(string[] allowedTypes = null);
    }
}
