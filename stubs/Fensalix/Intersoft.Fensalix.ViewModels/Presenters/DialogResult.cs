// Stand-in for the Fensalix framework's dialog result: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>The button that closed a dialog and the dialog's view model; ShouldClose = false keeps it open.</summary>
    public class DialogResult
    {
        public DialogResult(DialogButton button, object viewModel)
        {
            Button = button;
            ViewModel = viewModel;
            ShouldClose = true;
        }

        public DialogButton Button { get; set; }
        public object ViewModel { get; set; }
        public bool ShouldClose { get; set; }
    }
}
