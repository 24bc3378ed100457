// Stand-in for the Fensalix framework's banner options: written from its callers.
namespace Intersoft.Fensalix.UI.Core
{
    public class BannerPresenterOptions
    {
        public BannerPresenterOptions(BannerPresenterState state = BannerPresenterState.Info, bool autoClose = true)
        {
            State = state;
            AutoClose = autoClose;
        }

        public BannerPresenterState State { get; set; }

        /// <summary>When true the banner hides itself after a while; else it stays until Hide.</summary>
        public bool AutoClose { get; set; }
    }

    public enum BannerPresenterState
    {
        Info,
        Success,
        Warning,
        Error
    }
}
