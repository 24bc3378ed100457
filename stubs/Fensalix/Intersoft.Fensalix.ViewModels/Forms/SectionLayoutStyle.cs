// Stand-in for the Fensalix framework's form-metadata SectionLayoutStyle enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum SectionLayoutStyle
    {
        Standard1, VerticalMiddle
    }
}
