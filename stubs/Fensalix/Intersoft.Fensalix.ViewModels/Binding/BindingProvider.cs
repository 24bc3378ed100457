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

        // Each AddBinding returns the provider, so providers may chain them.

        /// <summary>Binds the view's property to a path of the view model.</summary>
        public BindingProvider AddBinding(string targetName, BindableProperty property, string path)
        {
            return AddBinding(targetName, property, new BindingDescription(path));
        }

        public BindingProvider AddBinding(string targetName, BindableProperty property, string path, BindingMode mode)
        {
            return AddBinding(targetName, property, new BindingDescription(path, mode));
        }

        public BindingProvider AddBinding(string targetName, BindableProperty property, BindingDescription binding)
        {
            _bindings.Add(new BindingDefinition { TargetName = targetName, Property = property, Binding = binding });
            return this;
        }

        /// <summary>
        /// Gives the property a plain value (Source): a constant (a number, a flag, an image name), an item template
        /// (ItemBindingDescription) and so on. A string is taken as a view-model path unless one of the flags says it is
        /// a literal: isBindingDescriptor (a template or descriptor), forcedUpdate (a constant the view always takes),
        /// isLocal (a description local to the provider).
        /// </summary>
        public BindingProvider AddBinding(string targetName, BindableProperty property, object value, bool isBindingDescriptor = false, bool forcedUpdate = false, bool isLocal = false)
        {
            if (!isBindingDescriptor && !forcedUpdate && !isLocal && value is string)
                return AddBinding(targetName, property, (string)value);
            _bindings.Add(new BindingDefinition { TargetName = targetName, Property = property, Source = value });
            return this;
        }

        public BindingProvider AddBinding(object target, BindableProperty property, BindingDescription binding)
        {
            _bindings.Add(new BindingDefinition { Target = target, Property = property, Binding = binding });
            return this;
        }
    }
}
