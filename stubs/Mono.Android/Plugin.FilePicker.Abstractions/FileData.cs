// Stand-in for the file picker plugin's Plugin.FilePicker.Abstractions.FileData (Xamarin file picker library): a picked file's name, path and bytes.
namespace Plugin.FilePicker.Abstractions
{
    public class FileData
    {
        public FileData()
        {
        }

        public FileData(string filePath, string fileName, byte[] dataArray)
        {
            FilePath = filePath;
            FileName = fileName;
            DataArray = dataArray;
        }

        public string FileName { get; set; }

        public string FilePath { get; set; }

        public byte[] DataArray { get; set; }
    }
}
