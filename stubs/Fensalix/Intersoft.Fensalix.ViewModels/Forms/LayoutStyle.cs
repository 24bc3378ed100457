// Stand-in for the Fensalix framework's form-metadata LayoutStyle enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum LayoutStyle
    {
        Both, DefaultBinding, Detail, DetailOnly, Expanded, FillAndExpand, Inline, LabelAndControl, LabelAndCustomEditor, LabeledTopAligned, Normal, Primary, Secondary, SecondaryAlone, Split, Stack, Stacked, VerticalMiddle
    }
}
