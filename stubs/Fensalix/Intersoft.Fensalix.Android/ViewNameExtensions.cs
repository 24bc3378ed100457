// Stand-in for the Fensalix framework's FindName view extension (036's form widgets and 014's rows look up their parts by name): written from its callers.
using Android.Views;

namespace Intersoft.Fensalix.Android
{
    public static class ViewNameExtensions
    {
        /// <summary>The descendant view whose id is the R class's id for the name, or null.</summary>
        public static T FindName<T>(this View view, string name) where T : class
        {
            if (view == null || string.IsNullOrEmpty(name))
                return null;
            var id = ResourceIds.Find(name, "id");
            return id == 0 ? null : view.FindViewById<View>(id) as T;
        }
    }
}
