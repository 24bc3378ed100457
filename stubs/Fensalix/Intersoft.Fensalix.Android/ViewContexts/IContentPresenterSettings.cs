// Stand-in for the Fensalix framework's content presenter settings interface: written from its callers.
namespace Intersoft.Fensalix.Android
{
    public interface IContentPresenterSettings
    {
        ContentPresentationStyle PresentationStyle { get; }

        bool DisableBackButton { get; }

        /// <summary>Whether a tap outside the content closes it.</summary>
        bool DismissOnTap { get; }

        TransitionMode ExitTransition { get; }

        /// <summary>The exit animation resource when ExitTransition is Custom.</summary>
        int CustomExitTransition { get; }
    }
}
