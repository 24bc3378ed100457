// Stand-in for the Fensalix framework's v7 segmented group (a radio group whose SegmentedButton children are drawn as one segmented bar): written from its callers (SegmentedButton styles itself only inside one).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Intersoft.Fensalix.Android.v7.Controls
{
    public class SegmentedGroup : RadioGroup
    {
        public SegmentedGroup(Context context)
            : base(context)
        {
            Orientation = global::Android.Widget.Orientation.Horizontal;
        }

        public SegmentedGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Orientation = global::Android.Widget.Orientation.Horizontal;
        }

        protected SegmentedGroup(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The color of a checked segment, the borders and an unchecked segment's text (the theme's accent when not set).</summary>
        public global::Android.Graphics.Color? TintColor { get; set; }

        /// <summary>The text color of a checked segment.</summary>
        public global::Android.Graphics.Color CheckedTextColor { get; set; } = global::Android.Graphics.Color.White;

        /// <summary>The border width, in dp.</summary>
        public int BorderWidth { get; set; } = 1;
    }
}
