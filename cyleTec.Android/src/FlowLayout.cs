/*
 * Arranges child views left to right in rows of equal-width slots, wrapping to a new row when the
 * next slot would not fit. The slot width is the inner width divided by ColumnSize, which is read
 * from the columnSize styled attribute. OnMeasure runs the same wrapping to add up row heights
 * into the measured height. OnLayout then positions each visible child, clamps its width to the
 * slot minus 16 pixels, and records in lineNumList how many children each row holds. Gone children
 * take no slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Util;

namespace cyleTec.Android
{
    public class FlowLayout : ViewGroup
    {
        /// <summary>
        /// Slots per row. It stays 1 when no attributes are given, including with the JNI
        /// constructor, which skips Initiallize.
        /// </summary>
        private int ColumnSize { get; set; } = 1;

        /// <summary>
        /// Vertical gap in pixels added between rows, in both measure and layout.
        /// </summary>
        private int lineSpacing = 16;
        private List<View> childList = new List<View>();
        /// <summary>
        /// Number of children in each row from the latest OnLayout, rebuilt on every pass.
        /// </summary>
        private List<int> lineNumList = new List<int>();
        /// <summary>
        /// Inner width (layout width minus horizontal padding) from the latest OnLayout.
        /// </summary>
        private int usefulWidth;


        public FlowLayout(Context context) : base(context)
        {
            Initiallize(context, null);
        }
        public FlowLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initiallize(context, attrs);
        }
        public FlowLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initiallize(context, attrs);
        }
        public FlowLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initiallize(context, attrs);
        }
        public FlowLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public void Initiallize(Context context, IAttributeSet attrs = null)
        {
            if (attrs != null)
            {
                // The TypedArray is recycled in finally, so it is released even if reading the
                // integer throws.
                var array = context.ObtainStyledAttributes(attrs, Resource.Styleable.FlowLayout, 0, 0);
                try
                {
                    ColumnSize = array.GetInteger(Resource.Styleable.FlowLayout_columnSize, 1);
                }
                finally
                {
                    array.Recycle();
                }
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int paddingLeft = this.PaddingLeft;
            int paddingRight = this.PaddingRight;
            int paddingTop = this.PaddingTop;
            int paddingBottom = this.PaddingBottom;

            int sizeWidth = MeasureSpec.GetSize(widthMeasureSpec);

            int width = paddingLeft + paddingRight;
            int height = paddingTop;
            int lineHeight = 0;
            // Slot width; e.g. a 300px spec with 20px total padding and ColumnSize 2 gives (300 -
            // 20) / 2 = 140.
            int childSize = (sizeWidth - width) / ColumnSize;

            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);

                if (child.Visibility != ViewStates.Gone)
                {
                    int childwidth = 0;
                    int childheight = 0;
                    if (child.LayoutParameters is MarginLayoutParams)
                    {
                        // The rows above, accumulated in height, are passed as height already
                        // used.
                        MeasureChildWithMargins(child, widthMeasureSpec, 0, heightMeasureSpec, height);
                        MarginLayoutParams lp = (MarginLayoutParams)child.LayoutParameters;
                        childwidth = lp.LeftMargin + lp.RightMargin;
                        childheight = lp.TopMargin + lp.BottomMargin;
                    }
                    else
                    {
                        MeasureChild(child, widthMeasureSpec, heightMeasureSpec);
                    }
                    int childMeasuredWidth = child.MeasuredWidth;
                    int childMeasuredHeight = child.MeasuredHeight;

                    // Each child is charged the slot width instead of its own measured width, so
                    // the wrap test follows the fixed-column grid.
                    childMeasuredWidth = childSize;
                    childwidth += childMeasuredWidth;
                    childheight += childMeasuredHeight;

                    // Wraps when this slot plus its margins would pass the full width. Because
                    // width starts at the padding total, padding counts against each row.
                    if (width + childwidth > sizeWidth)
                    {
                        height += lineHeight + lineSpacing;
                        width = paddingLeft + paddingRight;
                        lineHeight = 0;
                    }
                    if (childheight > lineHeight)
                    {
                        lineHeight = childheight;
                    }
                    width += childwidth;
                }
            }
            // Measured width is always the spec size. Height is the rows so far plus the last row
            // and the bottom padding.
            SetMeasuredDimension(sizeWidth, height + lineHeight + paddingBottom);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int paddingLeft = this.PaddingLeft;
            int paddingRight = this.PaddingRight;
            int paddingTop = this.PaddingTop;

            int childLeft = paddingLeft;
            int childTop = paddingTop;

            int layoutWidth = r - l;
            usefulWidth = layoutWidth - paddingLeft - paddingRight;

            int childWidth = paddingLeft + paddingRight;
            int lineHeight = 0;
            int lineNum = 0;
            // E.g. 300px with no padding at ColumnSize 3 gives 100px slots, and children are
            // clamped to 84px.
            int childSize = usefulWidth / ColumnSize;
            int realChildSize = childSize - 16;
            // Cleared because counts are appended on every pass.
            lineNumList.Clear();
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child.Visibility != ViewStates.Gone)
                {
                    int width = 0;
                    int height = 0;
                    int left = 0;
                    int top = 0;
                    int right = 0;
                    int bottom = 0;

                    int measuredWidth = child.MeasuredWidth;
                    int measuredHeight = child.MeasuredHeight;
                    if (measuredWidth > realChildSize)
                    {
                        measuredWidth = realChildSize;
                    }
                    ViewGroup.LayoutParams layoutParameters = child.LayoutParameters;
                    if (layoutParameters is MarginLayoutParams)
                    {
                        ViewGroup.MarginLayoutParams lp = (ViewGroup.MarginLayoutParams)layoutParameters;
                        width = lp.LeftMargin + lp.RightMargin;
                        height = lp.TopMargin + lp.BottomMargin;

                        left = childLeft + lp.LeftMargin;
                        top= childTop + lp.TopMargin;
                        right = childLeft + lp.LeftMargin + measuredWidth;
                        bottom = childTop + lp.TopMargin + measuredHeight;
                    }
                    else
                    {
                        left = childLeft;
                        top = childTop;
                        right = childLeft + measuredWidth;
                        bottom = childTop + measuredHeight;
                    }

                    if (measuredWidth > realChildSize)
                    {
                        measuredWidth = realChildSize;
                    }

                    width += measuredWidth;
                    height += measuredHeight;

                    // The wrap test charges margins plus a full slot. In the 300px example the
                    // third child passes (200 + 100 = 300) and the fourth wraps (300 + 100 > 300).
                    if (childWidth + width - measuredWidth + childSize > layoutWidth)
                    {
                        // Closes the current row's count before the next row starts.
                        lineNumList.Add(lineNum);
                        childTop += lineHeight + lineSpacing;
                        childWidth = paddingLeft + paddingRight;
                        childLeft = paddingLeft;
                        lineHeight = 0;
                        lineNum = 0;

                        // The coordinates computed above used the old row, so they are recomputed
                        // from the new row's left edge and top.
                        if (layoutParameters is MarginLayoutParams)
                        {
                            MarginLayoutParams lp = (MarginLayoutParams)layoutParameters;
                            left = childLeft + lp.LeftMargin;
                            top = childTop + lp.TopMargin;
                            right = childLeft + lp.LeftMargin + measuredWidth;
                            bottom = childTop + lp.TopMargin + measuredHeight;
                        }
                        else
                        {
                            left = childLeft;
                            top = childTop;
                            right = childLeft + measuredWidth;
                            bottom = childTop + measuredHeight;
                        }
                    }
                    child.Layout(left, top, right, bottom);
                    lineNum++;
                    if (height > lineHeight)
                    {
                        lineHeight = height;
                    }
                    // Tracks used width as margins plus a full slot, matching the wrap test.
                    childWidth = childWidth + width - measuredWidth + childSize;
                    // Advances by at least one slot, or by margins plus the clamped child width
                    // when that is larger.
                    width = Math.Max(width, childSize);
                    childLeft = childLeft + width;
                }
            }

            // Adds the count for the last row, which no wrap closed; with no visible children this
            // adds a single 0.
            lineNumList.Add(lineNum);
        }
    }
}
