// Stand-in for the Fensalix framework's operating-system kind: written from its callers.
namespace Intersoft.Fensalix
{
    public enum OSKind
    {
        Unknown,
        Android,
        iOS,
        MacOS,
        WinPhone,
        WP8
    }
}
