// Stand-in for the Fensalix framework's UI v7 service initializer (031 holds none, unlike 030): written from its callers (the forms that name the "CurrencyEditor" editor: make adjustment, cash, void, edit quantity, ...).
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.Android.v7
{
    public class ServiceInitializer : IServiceInitializer
    {
        public void InitializeServices(IApplicationHost host)
        {
            // As 030 registers its widgets: the currency editor's binding adapter, and its widget builder with the
            // form builder service, so a form property whose editor names "CurrencyEditor" gets the editor.
            BindingManager.AddBindingAdapter<CurrencyEditor, CurrencyEditorBindingAdapter>();
            ServiceProvider.GetService<IFormBuilderService>().Register<CurrencyEditorWidgetBuilder>();
        }
    }
}
