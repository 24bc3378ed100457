// Stand-in for the Fensalix framework's choice input mode (how a list row is picked): written from its callers.
namespace Intersoft.Fensalix.Android
{
    /// <summary>How rows are chosen. Controls.RecyclerView turns it into the list's ChoiceMode: the names the apps use for
    /// picking several rows give Multiple, None, Default and SingleOrNone give none (SingleOrNone: each tap goes to the list's view model, which keeps the choice and clears it on a second tap), every other name gives Single.</summary>
    public enum ChoiceInputMode
    {
        Default,
        None,
        Selector,
        Tap,
        Single,
        SingleChoice,
        SingleComplex,
        SingleOrNone,
        Selection,
        InstantSelect,
        KeepItemSelected,
        DismissOnSelect,
        SplitTouch,
        Overlay,
        Multiple,
        MultipleChoice,
        MultipleComplex,
        MultipleSelection,
        Extended,
        Toggle
    }
}
