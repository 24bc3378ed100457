// Stand-in for layout inflation where a binding names a view (the host inflates no layout XML): the view a layout
// would hold for a name, of the kind its name tells (…TextField/…EditText an EditText, …Button a Button, …Label a
// TextView), made once and registered with the activity; any other name gets the plain view FindViewById makes.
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

            if (name.EndsWith("TextField") || name.EndsWith("EditText"))
                view = new EditText(activity);
            else if (name.EndsWith("Button"))
                view = new Button(activity);
            else if (name.EndsWith("Label"))
                view = new TextView(activity);
            else
                return activity.FindViewById(id);

            view.Id = id;
            activity.RegisterView(view);
            return view;
        }
    }
}
