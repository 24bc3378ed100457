// Stand-in for a v7 fragment's inflated layout (no layout XML is inflated here): a frame that hands back, for an id the fragment asks for, the view made for it the first time (as the design's FindViewById does for activities).
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// The content view of a v7 fragment. FindViewById&lt;T&gt;(id) finds a descendant with the id (not one of a fragment it holds), else makes a view of the
    /// asked type (a frame layout for an abstract group) with that id and keeps it as a child, so that the fragment's
    /// code finds its list, containers and labels as its layout would have given them.
    /// </summary>
    internal class FragmentContentLayout : FrameLayout
    {
        public FragmentContentLayout(Context context)
            : base(context)
        {
        }

        public override T FindViewById<T>(int id)
        {
            var found = FindOwn<T>(this, id);
            if (found != null || id == 0 || id == Id)
                return found;

            var type = typeof(T);
            // A lookup that names no kind (FindViewById(id), then a cast) can't be told which view the layout holds there.
            if (type == typeof(View))
                return null;
            if (type.IsAbstract)
                type = typeof(ViewGroup).IsAssignableFrom(type) ? typeof(FrameLayout) : (type == typeof(View) ? typeof(FrameLayout) : null);
            if (type == null || !typeof(T).IsAssignableFrom(type) || type.GetConstructor(new[] { typeof(Context) }) == null)
                return null;

            var made = (T)Activator.CreateInstance(type, Context);
            made.Id = id;
            AddView(made);
            return made;
        }

        /// <summary>The view with the id in this fragment's view, not in the views of the fragments it holds (their own ids).</summary>
        static T FindOwn<T>(View view, int id) where T : View
        {
            if (view.Id == id && view is T)
                return (T)view;
            var group = view as ViewGroup;
            for (var i = 0; group != null && i < group.ChildCount; i++)
            {
                var child = group.GetChildAt(i);
                var found = child is FragmentContentLayout ? null : FindOwn<T>(child, id);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
