// Stand-in for the rest of the Fensalix framework's CurrencyEditor (031's CurrencyEditor.cs is partial and calls SetValue, which its piece lacks): written from its callers.
using Intersoft.Fensalix.Android.Controls;

namespace Intersoft.Fensalix.UI.Android.v7
{
    public partial class CurrencyEditor
    {
        /// <summary>
        /// Keeps the value and hands it to the binding of its bindable property (the Value typed reaches the form's
        /// item). A binding held back while typing (DelayBinding) goes through at once here: no timer hands it on later.
        /// </summary>
        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
            ControlContext.UpdateBinding(property);
        }

        /// <summary>A value that the binding brings is shown as the editor formats it (as Initialize shows the first one).</summary>
        internal void ShowValue(decimal value)
        {
            ValueString = string.Empty;
            InvalidateValue(value, invalidateText: true);
        }
    }
}
