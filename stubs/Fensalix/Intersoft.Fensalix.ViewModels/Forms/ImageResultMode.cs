// Stand-in for the Fensalix framework's form-metadata ImageResultMode enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum ImageResultMode
    {
        Data, ImageData, Path
    }
}
