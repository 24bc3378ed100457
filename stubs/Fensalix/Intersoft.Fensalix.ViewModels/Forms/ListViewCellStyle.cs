// Stand-in for the Fensalix framework's form-metadata ListViewCellStyle enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum ListViewCellStyle
    {
        Subtitle
    }
}
