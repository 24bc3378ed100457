// Stand-in for the Fensalix framework's form-metadata BindingSourceType enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    /// <summary>
    /// Where a form binding's path starts: a binding that names none reads the form's data context, its item (as the
    /// metadata's own notes say), so DataContext comes first; Context, ViewModel and ViewModelState read the view model.
    /// </summary>
    public enum BindingSourceType
    {
        DataContext, Context, Element, Model, ModelIn, ViewModel, ViewModelState
    }
}
