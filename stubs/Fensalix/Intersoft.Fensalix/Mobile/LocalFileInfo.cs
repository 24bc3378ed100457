// Stand-in for the Fensalix framework's LocalFileInfo (a file in the app's local storage): written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public class LocalFileInfo
    {
        public LocalFileInfo() { }

        public LocalFileInfo(string fullName)
        {
            FullName = fullName;
            Name = System.IO.Path.GetFileName(fullName);
            if (System.IO.File.Exists(fullName))
                CreationTime = System.IO.File.GetCreationTime(fullName);
        }

        public System.DateTime CreationTime { get; set; }

        public string Name { get; set; }
        public string FullName { get; set; }
    }
}
