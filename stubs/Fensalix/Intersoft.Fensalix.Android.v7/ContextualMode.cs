// Stand-in for the Fensalix framework's v7 contextual mode (how a list enters multi-select): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public enum ContextualMode
    {
        /// <summary>The list shows its selectors and the fragment's contextual options menu.</summary>
        Default,
        /// <summary>The list starts a system action mode.</summary>
        ChoiceMode,
        /// <summary>As Default, with the rest of the screen dimmed.</summary>
        Dim
    }
}
