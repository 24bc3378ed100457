// Stand-in for the rest of the Fensalix framework's CurrencyEditor (031's CurrencyEditor.cs is partial and calls SetValue, which its piece lacks): written from its callers.
using Intersoft.Fensalix.Android.Controls;

namespace Intersoft.Fensalix.UI.Android.v7
{
    public partial class CurrencyEditor
    {
        public void SetValue(Property property, object value)
        {
            ControlContext.SetValue(property, value, true);
        }
    }
}
