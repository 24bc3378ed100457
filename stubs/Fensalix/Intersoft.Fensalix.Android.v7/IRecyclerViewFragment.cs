// Stand-in for the Fensalix framework's v7 recycler view fragment contract (what the adapter asks of its fragment): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IRecyclerViewFragment
    {
        global::Android.Support.V7.Widget.RecyclerView.Adapter Adapter { get; set; }

        bool DisableSelectionState { get; }

        bool IsSelectorVisible { get; set; }

        int ItemSwipeLayoutId { get; }

        /// <summary>Whether the list shows its bar items in a toolbar of its own.</summary>
        bool UseIndependentToolbar { get; }

        void ClearSelection();

        void InvalidateEmptyView();

        RecyclerViewSwipeTouchListener InitializeSwipeTouchListener();

        void OnViewHolderCreated(RecyclerViewHolder viewHolder);

        void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs);
    }
}
