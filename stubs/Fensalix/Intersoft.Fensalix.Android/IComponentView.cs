// Stand-in for the Fensalix framework's form component view (what a widget builder builds): written from its callers.
namespace Intersoft.Fensalix
{
    public interface IComponentView
    {
        Forms.PropertyDefinition Property { get; }

        void ApplyBinding();
    }
}
