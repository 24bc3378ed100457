// Stand-in for the Fensalix framework's form editor view-model interface (what a form widget edits): written from its callers.
namespace Intersoft.Fensalix.Android.Views
{
    public interface IEditorViewModel
    {
        object Item { get; }
    }
}
