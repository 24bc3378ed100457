// Stand-in for the Fensalix framework's dialog result: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>The button that closed a dialog and the dialog's view model; ShouldClose = false keeps it open.</summary>
    public class DialogResult
    {
        public DialogResult()
        {
            ShouldClose = true;
        }

        public DialogResult(DialogButton button, object viewModel)
        {
            Button = button;
            ViewModel = viewModel;
            ShouldClose = true;
        }

        public DialogButton Button { get; set; }
        public object ViewModel { get; set; }
        public bool ShouldClose { get; set; }

        /// <summary>True when the dialog closed without a button (back, outside tap, Dismiss).</summary>
        public bool IsDismissed { get; set; }
    }
}
