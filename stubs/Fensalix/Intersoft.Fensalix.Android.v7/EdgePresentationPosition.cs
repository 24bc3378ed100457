// Stand-in for the Fensalix framework's v7 edge presentation position (the screen edge a floating dialog docks to): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public enum EdgePresentationPosition
    {
        None,
        Left,
        Right,
        Top,
        Bottom
    }
}
