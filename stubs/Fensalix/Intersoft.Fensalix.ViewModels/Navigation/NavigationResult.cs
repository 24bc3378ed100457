// Stand-in for the Fensalix framework's navigation result: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>What a closed view model hands back to the one that opened it.</summary>
    public class NavigationResult
    {
        public NavigationResult() { }
        public NavigationResult(NavigationResultAction action) { Action = action; }
        public NavigationResult(NavigationResultAction action, object data) { Action = action; Data = data; }

        public NavigationResultAction Action { get; set; }
        public object Data { get; set; }
    }

    public enum NavigationResultAction { None, Done, Cancel }
}
