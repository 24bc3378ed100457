// Stand-in for the Fensalix framework's detail view-model base: written from its callers.
namespace Intersoft.Fensalix.ViewModels
{
    /// <summary>Shows one Item read-only; the item comes from the navigation parameter's data.</summary>
    public class DetailViewModelBase<T> : EditorViewModelBase<T>
    {
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (parameter != null && parameter.Data is T)
                Item = (T)parameter.Data;
        }
    }
}
