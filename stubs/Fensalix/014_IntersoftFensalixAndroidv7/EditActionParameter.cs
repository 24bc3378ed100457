// Stand-in for the Fensalix framework's v7 edit action command parameter (which action was tapped on which row item): written from its callers.
using Intersoft.Fensalix.Android.v7.ComponentModels;

namespace Intersoft.Fensalix.Android.v7
{
    public class EditActionParameter
    {
        public EditActionParameter(EditAction action, object item)
        {
            Action = action;
            Item = item;
        }

        public EditAction Action { get; private set; }

        public object Item { get; private set; }
    }
}
