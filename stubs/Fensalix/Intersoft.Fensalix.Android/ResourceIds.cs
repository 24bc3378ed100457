// Stand-in for the Fensalix framework's resource lookup by name (the parts' Resource.Designer.cs classes stand for the resource tables): written from its callers.
using System;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Finds a resource id by its name in the R classes (Resource.Id, Resource.Drawable, ...) of the app and the parts.</summary>
    internal static class ResourceIds
    {
        internal static int Find(string name, string kind, Assembly preferred = null)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(kind))
                return 0;

            var nested = char.ToUpperInvariant(kind[0]) + kind.Substring(1);
            var application = AndroidApplication.Current;
            var assemblies = new[] { preferred, application != null ? application.GetType().Assembly : null }
                .Concat(AppDomain.CurrentDomain.GetAssemblies())
                .Where(a => a != null && !a.IsDynamic)
                .Distinct();

            foreach (var assembly in assemblies)
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }

                foreach (var type in types.Where(t => t.Name == nested && t.DeclaringType != null && t.DeclaringType.Name == "Resource"))
                {
                    var field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
                    if (field != null && field.FieldType == typeof(int))
                        return (int)field.GetValue(null);
                }
            }

            return 0;
        }
    }
}
