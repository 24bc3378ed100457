// 036's OrderListDetailFragment calls OrderViewModel.RejectEditModeChanges() when it
// comes back from editing an order, to discard the edits that were not saved: the entity containers' unsaved
// changes are rejected, as RejectContainerChanges (OrderViewModel.NewOrder.cs) does.
namespace cyleTec.ViewModels
{
    public partial class OrderViewModel
    {
        public void RejectEditModeChanges()
        {
            RejectContainerChanges();
        }
    }
}
