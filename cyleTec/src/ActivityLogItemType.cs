// The category of an activity log entry as a value; 037's ProductListFragment logs
// with it (AppViewModel.AddActivityLog(name, ActivityLogItemType)), where the other callers write the category
// as a string ("Checkout").
namespace cyleTec
{
    public enum ActivityLogItemType
    {
        Checkout
    }
}
