// Stand-in for the Fensalix framework's binding adapter of the currency editor: written from its callers (031's CurrencyEditorWidget binds Value, MaxValue, MinValue, Format and ResetDefaultValueOnNumericInput).
using System;
using System.Linq;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Controls;

namespace Intersoft.Fensalix.UI.Android.v7
{
    /// <summary>
    /// Reads and writes the editor's Property that maps to a bindable property (CurrencyEditor registers them with
    /// Metadata), in that property's type (an int MaxAmount becomes a decimal MaxValue); a Value that the source
    /// changes is shown as the editor formats it.
    /// </summary>
    public class CurrencyEditorBindingAdapter : ControlBindingAdapterBase<CurrencyEditor>
    {
        static Property Find(BindableProperty property)
        {
            return property == null ? null : Metadata.GetProperties(typeof(CurrencyEditor)).LastOrDefault(p => p.BindableProperty == property);
        }

        public override object GetValue(CurrencyEditor editor, BindableProperty property)
        {
            var editorProperty = Find(property);
            return editorProperty != null ? editor.GetValue(editorProperty) : base.GetValue(editor, property);
        }

        public override void SetValue(CurrencyEditor editor, BindableProperty property, object value)
        {
            var editorProperty = Find(property);
            if (editorProperty == null)
            {
                base.SetValue(editor, property, value);
                return;
            }
            value = value == null ? editorProperty.DefaultValue : Convert.ChangeType(value, editorProperty.PropertyType);
            if (editorProperty == CurrencyEditor.ValueProperty)
            {
                if (!Equals(editor.Value, value))
                    editor.ShowValue((decimal)value);
                return;
            }
            editor.ControlContext.SetValue(editorProperty, value, true);
        }
    }
}
