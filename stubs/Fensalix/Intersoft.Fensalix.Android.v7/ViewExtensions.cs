// Stand-in for the Fensalix framework's v7 view, context and list extensions: written from their callers (the recycler adapter and fragment, the app bar).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using AndroidColor = Android.Graphics.Color;

namespace Intersoft.Fensalix.Android.v7
{
    public static class ViewExtensions
    {
        static readonly ConditionalWeakTable<View, Dictionary<BindableProperty, object>> BindingSources = new ConditionalWeakTable<View, Dictionary<BindableProperty, object>>();

        /// <summary>
        /// The view with the id (when not 0), else the first with one of the names; the name found comes back in
        /// name. No layout is inflated here, so a row that lacks the view asked for by id gets one of the asked type.
        /// </summary>
        public static T FindItemView<T>(this View view, int id, out string name, params string[] names) where T : View
        {
            name = names != null && names.Length > 0 ? names[0] : null;
            if (view == null)
                return null;
            if (id != 0)
            {
                var byId = view.FindViewById<T>(id);
                if (byId != null)
                    return byId;
            }
            if (names != null)
                foreach (var candidate in names)
                {
                    var byName = view.FindName(candidate) as T;
                    if (byName != null)
                    {
                        name = candidate;
                        return byName;
                    }
                }
            var group = view as ViewGroup;
            if (id != 0 && group != null)
            {
                var made = System.Activator.CreateInstance(typeof(T), view.Context) as T;
                if (made != null)
                {
                    made.Id = id;
                    group.AddView(made);
                    return made;
                }
            }
            return null;
        }

        /// <summary>The descendant view whose id is the R class's id for the name (made as a text view inside a row that lacks it).</summary>
        public static object FindName(this View view, string name)
        {
            if (view == null || string.IsNullOrEmpty(name))
                return null;
            var id = ResourceIds.Find(name, "id");
            if (id == 0)
                return null;
            var found = view.FindViewById<View>(id);
            if (found != null)
                return found;
            var group = view as ViewGroup;
            if (group == null)
                return null;
            var made = new global::Android.Widget.TextView(view.Context) { Id = id };
            group.AddView(made);
            return made;
        }

        public static void RemoveFromParent(this View view)
        {
            var parent = view != null ? view.Parent as ViewGroup : null;
            if (parent != null)
                parent.RemoveView(view);
        }

        /// <summary>Whether the item source of any of the view's bound properties is set.</summary>
        public static bool HasBindingSource(this View view)
        {
            Dictionary<BindableProperty, object> sources;
            return view != null && BindingSources.TryGetValue(view, out sources) && sources.Count > 0;
        }

        /// <summary>Keeps the object (a row item, or the list's view model) a bound property of the view reads from.</summary>
        public static void SetBindingSource(this View view, BindableProperty property, object source)
        {
            if (view == null || property == null)
                return;
            BindingSources.GetOrCreateValue(view)[property] = source;
        }

        public static object GetBindingSource(this View view, BindableProperty property)
        {
            Dictionary<BindableProperty, object> sources;
            object source;
            return view != null && property != null && BindingSources.TryGetValue(view, out sources) && sources.TryGetValue(property, out source) ? source : null;
        }

        public static void ClearBindingSource(this View view, BindableProperty property)
        {
            Dictionary<BindableProperty, object> sources;
            if (view != null && property != null && BindingSources.TryGetValue(view, out sources))
                sources.Remove(property);
        }

        public static void ClearBindingSource(this View view)
        {
            Dictionary<BindableProperty, object> sources;
            if (view != null && BindingSources.TryGetValue(view, out sources))
                sources.Clear();
        }

        /// <summary>The stand-in host runs Android 5.0 (API level 21) features: transitions, elevation.</summary>
        public static bool IsApiLevel21(this Context context)
        {
            return true;
        }

        public static int ConvertDpToPixel(this Context context, int dp)
        {
            return AndroidUtility.ConvertDpToPixel(dp);
        }

        public static int ConvertDpToPixel(this Context context, float dp)
        {
            return AndroidUtility.ConvertDpToPixel((int)System.Math.Round(dp));
        }

        /// <summary>The dimension resource in pixels (036/037 PaymentTypeGroupFragment: activity.GetDimension(Resource.Dimension.x)).</summary>
        public static float GetDimension(this Context context, int resourceId)
        {
            return context != null && context.Resources != null ? context.Resources.GetDimension(resourceId) : 0f;
        }

        /// <summary>The check mark drawable for the icon resource, tinted with the color when one is given.</summary>
        public static Drawable GetCheckMarkDrawable(this Context context, int iconId, AndroidColor? color)
        {
            Drawable drawable = null;
            if (iconId > 0 && context != null && context.Resources != null)
                drawable = context.Resources.GetDrawable(iconId);
            return drawable ?? new ColorDrawable(color ?? AndroidColor.Transparent);
        }

        /// <summary>The theme's accent color (Material's default teal; no theme is read here).</summary>
        public static AndroidColor GetAccentColor(this Context context)
        {
            return new AndroidColor(unchecked((int)0xFF009688));
        }

        /// <summary>The background of a selected row (the accent color, a quarter opaque).</summary>
        public static AndroidColor GetSelectionBackground(this Context context)
        {
            var accent = context.GetAccentColor();
            return AndroidColor.Argb(0x40, AndroidColor.GetRedComponent(accent), AndroidColor.GetGreenComponent(accent), AndroidColor.GetBlueComponent(accent));
        }

        public static int IndexOf(this IEnumerable<object> items, object item)
        {
            var index = 0;
            foreach (var candidate in items)
            {
                if (Equals(candidate, item))
                    return index;
                index++;
            }
            return -1;
        }

        /// <summary>Refreshes the groups' index paths. The groups are read by position (GroupItems[section].Items[row]), and no item of the app keeps an index path of its own, so there is nothing to write back.</summary>
        public static void UpdateIndexPath(this IList<IGroupItem> groupItems)
        {
        }
    }
}
