// Stand-in for the Fensalix framework's item binding (one view of a list row bound to a path of the row's item): written from its callers (ItemBindingDescription.AddBinding in 035's binding providers; 014's RecyclerViewAdapter and 030's MarkerAdapter read it).
using System;
using System.Globalization;
using System.Reflection;

namespace Intersoft.Fensalix
{
    /// <summary>A row view by name, its property, and the binding whose value it shows.</summary>
    public class ItemBindingContext
    {
        public string TargetName { get; set; }
        public BindableProperty Property { get; set; }
        public BindingDescription Binding { get; set; }

        /// <summary>
        /// The value for the view: the binding's path read on its Source (when set) or the given source ("." or an
        /// empty path is the source itself, "A.B" walks properties; a missing step gives null), then the converter,
        /// then StringFormat.
        /// </summary>
        public virtual object GetEffectiveValue(object source)
        {
            if (Binding == null)
                return source;
            object value = ReadPath(Binding.Source ?? source, Binding.Path);
            if (Binding.Converter != null)
                value = Binding.Converter.Convert(value, typeof(object), Binding.ConverterParameter, CultureInfo.CurrentCulture);
            if (!string.IsNullOrEmpty(Binding.StringFormat) && value != null)
                value = string.Format(CultureInfo.CurrentCulture, Binding.StringFormat.Contains("{") ? Binding.StringFormat : "{0:" + Binding.StringFormat + "}", value);
            return value;
        }

        public static object ReadPath(object source, string path)
        {
            if (string.IsNullOrEmpty(path) || path == ".")
                return source;
            object current = source;
            foreach (string name in path.Split('.'))
            {
                if (current == null)
                    return null;
                if (name.Length == 0)
                    continue;
                PropertyInfo property = current.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (property == null || !property.CanRead || property.GetIndexParameters().Length > 0)
                    return null;
                current = property.GetValue(current, null);
            }
            return current;
        }
    }

    /// <summary>A row view bound to a path of the list's view model (a command, say), not of the row's item.</summary>
    public class ViewModelBindingContext : ItemBindingContext
    {
    }
}
