// Stand-in for the Fensalix framework's form-metadata BindingSourceType enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum BindingSourceType
    {
        Context, DataContext, Element, Model, ModelIn, ViewModel, ViewModelState
    }
}
