// Stand-in for the Fensalix framework's map pin colors (Intersoft.Fensalix.UI.Core): written from its callers (030's MarkerAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    public enum MarkerColors
    {
        Red,
        Green,
        Blue
    }
}
