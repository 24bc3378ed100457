// Stand-in for the Fensalix framework's navigation result: written from its callers.
namespace Intersoft.Fensalix
{
    public class NavigationResult
    {
        public NavigationResult() { }
        public NavigationResult(NavigationResultAction action) { Action = action; }
        public NavigationResult(NavigationResultAction action, object data) { Action = action; Data = data; }

        /// <summary>A result carrying only data (a dialog's answer, a boolean outcome, ...).</summary>
        public NavigationResult(object data) { Data = data; }

        public NavigationResultAction Action { get; set; }
        public object Data { get; set; }
        public object Sender { get; set; }

        /// <summary>True when code (not the user) dismissed the view.</summary>
        public bool IsProgrammaticDismissed { get; set; }

        /// <summary>True when the modal container stays open after this result (e.g. going back inside it).</summary>
        public bool StaysModal { get; set; }
    }

    public enum NavigationResultAction { None, Done, Cancel, Close, Accept, GoBack, Saved, Success }
}
