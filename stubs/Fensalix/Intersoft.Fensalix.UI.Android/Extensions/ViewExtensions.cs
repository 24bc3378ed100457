// Stand-in for the Fensalix framework's view and string extensions that 030's MarkerAdapter calls (FindName, IsUri): written from its callers; kept internal to 030 so no other part sees a second FindName.
using System;
using Android.Views;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.UI.Android
{
    internal static class ViewExtensions
    {
        /// <summary>The descendant view whose id is the R class's id for the name, or null.</summary>
        public static object FindName(this View view, string name)
        {
            if (view == null || string.IsNullOrEmpty(name))
                return null;
            var id = ResourceIds.Find(name, "id");
            return id == 0 ? null : view.FindViewById<View>(id);
        }

        public static T FindName<T>(this View view, string name) where T : class
        {
            return view.FindName(name) as T;
        }

        /// <summary>Whether the text is an absolute URI ("http://...", "file:///...").</summary>
        public static bool IsUri(this string text)
        {
            Uri uri;
            return !string.IsNullOrEmpty(text) && Uri.TryCreate(text, UriKind.Absolute, out uri) && !string.IsNullOrEmpty(uri.Scheme) && text.Contains("://");
        }
    }
}
