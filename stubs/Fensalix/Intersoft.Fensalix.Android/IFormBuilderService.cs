// Stand-in for the Fensalix framework's form builder service (the widget builders of custom form editors): written from its callers (030's service initializer, 037's app initializer).
namespace Intersoft.Fensalix
{
    public interface IFormBuilderService
    {
        /// <summary>Registers the builder of the editor that the builder names (its EditorIdentifier); a later one for the same editor wins.</summary>
        void Register<TBuilder>() where TBuilder : ComponentViewBuilder, new();

        /// <summary>The builder registered for the editor, or null.</summary>
        ComponentViewBuilder GetBuilder(string editorIdentifier);
    }
}
