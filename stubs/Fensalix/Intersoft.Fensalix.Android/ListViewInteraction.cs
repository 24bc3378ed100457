// Stand-in for the Fensalix framework's list interaction mode: written from its callers (Default selects on tap; OnlyWithTarget navigates to the row's target and runs the list's SelectedCommand).
namespace Intersoft.Fensalix.Android
{
    /// <summary>What a tap on a row does. The adapter knows two behaviours: Default (the tap selects the row) and
    /// OnlyWithTarget (the tap selects and navigates to the row's target, running the list's SelectedCommand); the
    /// apps' names are aliases of one of them (tap, navigation, command, None, Select, Selection, Single, SingleSelect, SelectMultiple,
    /// MultipleSelection, MultipleSelectionOnClick, HighlightCheck, the highlight-clear, Customizable, Manual and Edit names
    /// navigate: the lists that set them bind the SelectedCommand that a tap runs (the cart's line runs its quantity change,
    /// a payment method or modifier its view model's select), and the masters among them (settings, users, diagnostics,
    /// pending changes) open their pick in the detail; the others select).</summary>
    public enum ListViewInteraction
    {
        Default = 0,
        OnlyWithTarget = 1,
        None = OnlyWithTarget,
        Select = OnlyWithTarget,
        Selection = OnlyWithTarget,
        SelectSingle = Default,
        SelectMultiple = OnlyWithTarget,
        SelectionMultiple = Default,
        Selectable = Default,
        SimpleSelection = Default,
        Single = OnlyWithTarget,
        SingleChoice = Default,
        SingleSelect = OnlyWithTarget,
        SingleTapSelect = Default,
        MultiSelect = Default,
        MultiToggleSelect = Default,
        MultipleSelection = OnlyWithTarget,
        MultipleSelectionOnClick = OnlyWithTarget,
        ChoiceInput = Default,
        Choose = Default,
        HighlightCheck = OnlyWithTarget,
        HoldSelectHighlightClear = OnlyWithTarget,
        TouchSelectHighlightClear = OnlyWithTarget,
        Edit = OnlyWithTarget,
        Swipe = Default,
        Scrolling = OnlyWithTarget,
        Customizable = OnlyWithTarget,
        Manual = OnlyWithTarget,
        Navigation = OnlyWithTarget,
        Tap = OnlyWithTarget,
        ItemTap = OnlyWithTarget,
        TapOnly = Default, // selects: a tap toggles the row where the list chooses several (the items to split)
        Touch = OnlyWithTarget,
        Command = OnlyWithTarget
    }
}
