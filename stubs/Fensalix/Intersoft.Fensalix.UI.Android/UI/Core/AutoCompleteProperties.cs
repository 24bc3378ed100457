// Stand-in for the Fensalix framework's auto-complete bindable properties (Intersoft.Fensalix.UI.Core): written from its callers (030's auto-complete adapter and filter).
namespace Intersoft.Fensalix.UI.Core
{
    public static class AutoCompleteProperties
    {
        /// <summary>The text the user typed, once typing has paused: view models search with it.</summary>
        public static readonly BindableProperty SearchTextProperty = new BindableProperty("SearchText", typeof(string));
    }
}
