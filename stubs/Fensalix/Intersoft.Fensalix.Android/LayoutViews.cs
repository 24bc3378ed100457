// Stand-in for layout inflation where a binding names a view (the host inflates no layout XML): the view a layout
// would hold for a name, of the kind its name tells (…TextField/…EditText an EditText, …Button a Button, …Label a
// TextView), made once and registered with the activity (a fragment's: in the fragment's view); any other name gets the plain view FindViewById makes.
using System.Linq;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android
{
    public static class LayoutViews
    {
        public static View Find(global::Android.App.Activity activity, int id, string name)
        {
            var view = activity.RegisteredViews.FirstOrDefault(v => v.Id == id)
                ?? (activity.ContentView == null ? null : activity.ContentView.FindViewById<View>(id));
            if (view != null)
                return view;

            view = Make(activity, name);
            if (view == null)
                return activity.FindViewById(id);

            view.Id = id;
            activity.RegisterView(view);
            return view;
        }

        /// <summary>The view of a fragment's layout for a name: found in the fragment's view, else made there.</summary>
        public static View Find(ViewGroup root, int id, string name)
        {
            var view = root.FindViewById<View>(id);
            if (view != null)
                return view;
            view = Make(root.Context, name) ?? new View(root.Context);
            view.Id = id;
            root.AddView(view);
            return view;
        }

        static View Make(global::Android.Content.Context context, string name)
        {
            if (name.EndsWith("TextField") || name.EndsWith("EditText"))
                return new EditText(context);
            if (name.EndsWith("Button"))
                return new Button(context);
            if (name.EndsWith("Label"))
                return new TextView(context);
            return null;
        }
    }
}
