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
        }

        public string Name { get; set; }
        public string FullName { get; set; }
    }
}
