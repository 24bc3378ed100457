// Stand-in for the Fensalix framework's FileWriteMode (what writing does to an existing file): written from its callers; all three names the app uses replace the file's content.
namespace Intersoft.Fensalix
{
    public enum FileWriteMode
    {
        Override,
        Overwrite,
        Replace,
        Append
    }
}
