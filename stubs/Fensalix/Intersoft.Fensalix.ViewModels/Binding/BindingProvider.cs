// Stand-in for the Fensalix framework's binding provider base: written from its callers (035's *BindingProvider classes).
using System.Collections.Generic;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// Describes, per view name, which view property binds to which view-model path (or takes a plain value);
    /// the platform layer reads GetBindings and wires the views.
    /// The framework's bindable properties (TextProperty, IsVisibleProperty, ...) are inherited, so providers name them unqualified.
    /// </summary>
    public class BindingProvider : BindableProperties, IBindingProvider
    {
        private readonly List<BindingDefinition> _bindings = new List<BindingDefinition>();

        /// <summary>A framework service (the platform's view service, the app service, ...).</summary>
        protected T GetService<T>() where T : class
        {
            return ServiceProvider.GetService<T>();
        }

        public IEnumerable<BindingDefinition> GetBindings()
        {
            return _bindings;
        }

        public void AddBinding(string targetName, BindableProperty property, string path)
        {
            AddBinding(targetName, property, new BindingDescription(path));
        }

        public void AddBinding(string targetName, BindableProperty property, string path, BindingMode mode)
        {
            AddBinding(targetName, property, new BindingDescription(path, mode));
        }

        public void AddBinding(string targetName, BindableProperty property, BindingDescription binding)
        {
            _bindings.Add(new BindingDefinition { TargetName = targetName, Property = property, Binding = binding });
        }

        /// <summary>A plain value for the property when isBindingDescriptor is true; a path to bind otherwise.</summary>
        public void AddBinding(string targetName, BindableProperty property, object value, bool isBindingDescriptor)
        {
            if (!isBindingDescriptor && value is string)
                AddBinding(targetName, property, (string)value);
            else
                _bindings.Add(new BindingDefinition { TargetName = targetName, Property = property, Source = value });
        }

        public void AddBinding(object target, BindableProperty property, BindingDescription binding)
        {
            _bindings.Add(new BindingDefinition { Target = target, Property = property, Binding = binding });
        }
    }
}
