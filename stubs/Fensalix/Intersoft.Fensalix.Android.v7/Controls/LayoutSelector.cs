// Stand-in for the Fensalix framework's v7 segment layout selector (the colors, border and corners of one segment of a SegmentedGroup): written from its callers (SegmentedButton.InvalidateView).
using Android.Views;
using AndroidColor = Android.Graphics.Color;

namespace Intersoft.Fensalix.Android.v7.Controls
{
    /// <summary>
    /// A segment is filled with the tint when checked and left clear when not; its text is the checked text color or
    /// the tint; the first segment rounds its left corners, the last its right ones, a lone one all four.
    /// </summary>
    public class LayoutSelector
    {
        readonly SegmentedGroup group;
        readonly int cornerRadius;

        public LayoutSelector(SegmentedGroup group, int cornerRadius)
        {
            this.group = group;
            this.cornerRadius = cornerRadius;
        }

        SegmentedGroup GroupOf(View view)
        {
            return group ?? (view != null ? view.Parent as SegmentedGroup : null);
        }

        AndroidColor Tint(View view)
        {
            var segmented = GroupOf(view);
            if (segmented != null && segmented.TintColor.HasValue)
                return segmented.TintColor.Value;
            return view != null ? view.Context.GetAccentColor() : new AndroidColor(unchecked((int)0xFF009688));
        }

        public int GetSelectedTextColor(View view)
        {
            var segmented = GroupOf(view);
            return segmented != null ? (int)segmented.CheckedTextColor : (int)AndroidColor.White;
        }

        public int GetTextColor(View view)
        {
            return Tint(view);
        }

        public AndroidColor GetSelectedColor(View view)
        {
            return Tint(view);
        }

        public AndroidColor GetUnselectedColor(View view)
        {
            return AndroidColor.Transparent;
        }

        public int GetBorderWidth(View view)
        {
            var segmented = GroupOf(view);
            return AndroidUtility.ConvertDpToPixel(segmented != null ? segmented.BorderWidth : 1);
        }

        public int GetBorderColor(View view)
        {
            return Tint(view);
        }

        /// <summary>The eight corner radii (top-left, top-right, bottom-right, bottom-left; x and y each) of the segment at its place in the group.</summary>
        public float[] GetChildRadii(View view)
        {
            float r = AndroidUtility.ConvertDpToPixel(cornerRadius);
            var parent = view != null ? view.Parent as ViewGroup : null;
            var count = parent != null ? parent.ChildCount : 1;
            var index = parent != null ? parent.IndexOfChild(view) : 0;
            var left = index <= 0 ? r : 0f;
            var right = index >= count - 1 ? r : 0f;
            return new[] { left, left, right, right, right, right, left, left };
        }
    }
}
