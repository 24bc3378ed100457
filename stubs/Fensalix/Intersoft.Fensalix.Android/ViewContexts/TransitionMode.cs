// Stand-in for the Fensalix framework's content presenter transition mode (how it leaves the screen): written from its callers (014's DialogActivity).
namespace Intersoft.Fensalix.Android
{
    public enum TransitionMode
    {
        Default,
        Custom,
        Left,
        Right,
        Top,
        Bottom,
        /// <summary>The apps' names: leaving downwards or upwards.</summary>
        TopToBottom = Bottom,
        BottomToTop = Top
    }
}
