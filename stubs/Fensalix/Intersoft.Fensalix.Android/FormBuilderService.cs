// Stand-in for the Fensalix framework's form builder service: written from its callers (030's service initializer, 037's app initializer).
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    public class FormBuilderService : IFormBuilderService
    {
        private readonly Dictionary<string, ComponentViewBuilder> _builders = new Dictionary<string, ComponentViewBuilder>(StringComparer.OrdinalIgnoreCase);

        public void Register<TBuilder>() where TBuilder : ComponentViewBuilder, new()
        {
            var builder = new TBuilder();
            lock (_builders)
                _builders[builder.EditorIdentifier ?? string.Empty] = builder;
        }

        public ComponentViewBuilder GetBuilder(string editorIdentifier)
        {
            ComponentViewBuilder builder;
            lock (_builders)
                return _builders.TryGetValue(editorIdentifier ?? string.Empty, out builder) ? builder : null;
        }
    }
}
