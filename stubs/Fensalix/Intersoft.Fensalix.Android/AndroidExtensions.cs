// Stand-in for the Fensalix framework's Android context and view extensions: written from its callers.
using Android.Content;
using Android.Views;

namespace Intersoft.Fensalix.Android
{
    public static class AndroidExtensions
    {
        /// <summary>The drawable resource id for a name (a path's file name without extension); 0 when there is none.</summary>
        public static int GetDrawableIdentifier(this Context context, string name)
        {
            return AndroidUtility.GetResourceIdFromResourceString(context, System.IO.Path.GetFileNameWithoutExtension(name ?? string.Empty), "drawable");
        }

        public static bool IsVisible(this View view)
        {
            return view != null && view.Visibility == ViewStates.Visible;
        }
    }
}
