// Stand-in for the Fensalix framework's binding adapter context base: written from its callers (013's and 030's *BindingAdapterContext classes).
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
    /// <summary>
    /// Reads and writes the bindable properties of one kind of view. The base keeps any property it does not know
    /// as an attached value of the view, so GetPropertyValue hands back what SetPropertyValue or a binding set.
    /// </summary>
    public class BindingAdapterContext
    {
        private static readonly ConditionalWeakTable<object, Dictionary<BindableProperty, object>> AttachedValues =
            new ConditionalWeakTable<object, Dictionary<BindableProperty, object>>();
        private static readonly ConditionalWeakTable<object, HashSet<BindableProperty>> AttachedProperties =
            new ConditionalWeakTable<object, HashSet<BindableProperty>>();

        public virtual void Initialize(object obj)
        {
        }

        public virtual void Uninitialize(object obj)
        {
        }

        public virtual void Attach(object obj, BindingContext context)
        {
            if (obj != null && context != null && context.Property != null)
                AttachedProperties.GetOrCreateValue(obj).Add(context.Property);
        }

        public virtual void Detach(object obj, BindingContext context)
        {
            if (obj != null && context != null && context.Property != null)
                AttachedProperties.GetOrCreateValue(obj).Remove(context.Property);
        }

        /// <summary>Whether a binding of the property is attached to the object (030's auto-complete context asks).</summary>
        protected bool IsAttached(object obj, BindableProperty property)
        {
            HashSet<BindableProperty> properties;
            return obj != null && AttachedProperties.TryGetValue(obj, out properties) && properties.Contains(property);
        }

        public virtual object GetValue(object obj, BindableProperty property)
        {
            object value;
            return obj != null && AttachedValues.GetOrCreateValue(obj).TryGetValue(property, out value) ? value : (property != null ? property.DefaultValue : null);
        }

        public virtual bool SetValue(object obj, BindableProperty property, object value)
        {
            if (obj == null)
                return false;
            AttachedValues.GetOrCreateValue(obj)[property] = value;
            return true;
        }
    }
}
