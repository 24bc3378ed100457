// Stand-in for the Fensalix framework's form-metadata AutoCorrectionType enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum AutoCorrectionType
    {
        Disable, No
    }
}
