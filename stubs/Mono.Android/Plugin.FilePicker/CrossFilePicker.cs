// Stand-in for the file picker plugin's Plugin.FilePicker.CrossFilePicker (Xamarin file picker library): hands out the one picker; there is no device to pick from.
using Plugin.FilePicker.Abstractions;

namespace Plugin.FilePicker
{
    public static class CrossFilePicker
    {
        static IFilePicker current = new FilePickerImplementation();

        public static IFilePicker Current
        {
            get { return current; }
            set { current = value; }
        }

        class FilePickerImplementation : IFilePicker
        {
            // No file chooser here: the pick ends as if the user dismissed it.
            public System.Threading.Tasks.Task<FileData> PickFile(string[] allowedTypes = null)
            {
                return System.Threading.Tasks.Task.FromResult<FileData>(null);
            }
        }
    }
}
