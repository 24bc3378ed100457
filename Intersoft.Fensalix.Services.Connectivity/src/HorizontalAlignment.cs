/*
 * Horizontal alignment choices; Left is 0 and therefore the default.
 */
namespace Intersoft.Fensalix.Services.Connectivity
{
    public enum HorizontalAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2
    }
}
