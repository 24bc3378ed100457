// Stand-in for the Fensalix framework's form-metadata ListViewInteractionMode enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum ListViewInteractionMode
    {
        MultipleSelect, None, OptionSelect, PrecomputedSelection, SelectOnClick, Selection
    }
}
