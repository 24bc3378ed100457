// Stand-in for the Fensalix framework's property-path extensions: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>Reads and writes a dotted property path ("Item.Customer.Name") on any object.</summary>
    public static class PropertyPathExtensions
    {
        public static object GetPropertyPathValue(this object source, string path)
        {
            return Intersoft.Fensalix.Android.BindingPath.GetValue(source, path);
        }

        /// <summary>(036's and 037's NumericUpDownWidget) the value at the binding's path, through its converter.</summary>
        public static T GetPropertyPathValue<T>(this object source, BindingDescription binding)
        {
            if (binding == null)
                return default(T);
            object value = GetPropertyPathValue(source, binding.Path);
            if (binding.Converter != null)
                value = binding.Converter.Convert(value, typeof(T), binding.ConverterParameter, System.Globalization.CultureInfo.CurrentCulture);
            if (value == null)
                return default(T);
            if (value is T)
                return (T)value;
            return (T)Intersoft.Fensalix.Android.BindingPath.ChangeType(value, typeof(T));
        }

        public static T GetPropertyPathValue<T>(this object source, string path)
        {
            var value = GetPropertyPathValue(source, path);
            if (value == null)
                return default(T);
            if (value is T)
                return (T)value;
            return (T)Intersoft.Fensalix.Android.BindingPath.ChangeType(value, typeof(T));
        }

        public static void SetPropertyPathValue(this object source, string path, object value)
        {
            Intersoft.Fensalix.Android.BindingPath.SetValue(source, path, value);
        }
    }
}
