using Android.Support.V4.App;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Represents the extensions that are related to <see cref="FragmentManager"/>.
    /// </summary>
    public static class FragmentManagerExtensions
    {
        /// <summary>
        /// Clears the back stack.
        /// </summary>
        /// <param name="fragmentManager">The fragment manager.</param>
        public static void ClearBackStack(this FragmentManager fragmentManager)
        {
            // BackStackEntryCount is re-read on each pass; PopBackStack is asynchronous, so the
            // count may not drop during the loop and one pop per original entry is queued.
            for (int i = 0; i < fragmentManager.BackStackEntryCount; i++)
            {
                fragmentManager.PopBackStack();
            }
        }
    }
}
