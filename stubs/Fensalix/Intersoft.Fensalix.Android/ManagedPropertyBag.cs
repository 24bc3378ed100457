// Stand-in for the Fensalix framework's managed property bag: written from its callers.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Values attached to any object by name, kept as long as the object lives.</summary>
    public static class ManagedPropertyBag
    {
        static readonly ConditionalWeakTable<object, Dictionary<string, object>> bags = new ConditionalWeakTable<object, Dictionary<string, object>>();

        public static object GetValue(object owner, string name)
        {
            Dictionary<string, object> bag;
            object value;
            return owner != null && bags.TryGetValue(owner, out bag) && bag.TryGetValue(name, out value) ? value : null;
        }

        public static void SetValue(object owner, string name, object value)
        {
            bags.GetOrCreateValue(owner)[name] = value;
        }
    }
}
