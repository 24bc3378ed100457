/*
 * Shrinks a TextView's font until its text's pixel bounds fit inside the parent view's width and
 * height. Size changes and text changes set NeedResize, and the next OnLayout then runs ResizeText
 * before the base layout. A text change first restores DefaultTextSize, so each fit starts from
 * the first size recorded rather than from an already-shrunk one. All sizes are handled in pixels.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;

using Intersoft.Fensalix.Android;

namespace cyleTec.Android
{
    public class AutoResizeTextView : TextView
    {
        public AutoResizeTextView(Context context) : base(context)
        {
            Initiallize();
        }
        public AutoResizeTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initiallize();
        }
        public AutoResizeTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initiallize();
        }
        public AutoResizeTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initiallize();
        }
        public AutoResizeTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initiallize();
        }

        /// <summary>
        /// Pixel size recorded by the first ResizeText. It stays zero until then, and while it is
        /// zero OnTextChanged does not reset the size.
        /// </summary>
        public int DefaultTextSize
        {
            get;
            set;
        }

        /// <summary>
        /// Lower bound in pixels for the shrink loop; Initiallize sets it to 4 from every
        /// constructor.
        /// </summary>
        public int MinTextSize
        {
            get;
            set;
        }

        /// <summary>
        /// Set by size and text changes and cleared once ResizeText applies a size; OnLayout also
        /// resizes whenever changed is true.
        /// </summary>
        public bool NeedResize
        {
            get;
            set;
        }

        public void Initiallize()
        {
            MinTextSize = 4;
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            if (changed || NeedResize)
            {
                ResizeText();
            }

            base.OnLayout(changed, left, top, right, bottom);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);

            if(w != oldw || h != oldh)
            {
                NeedResize = true;
            }
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);

            // Restores the recorded size so shrinking restarts from it; e.g. text shrunk to 20px
            // from a recorded 30px is set back to 30px before the next fit.
            if (TextSize != DefaultTextSize && DefaultTextSize > 0)
                SetTextSize(ComplexUnitType.Px, DefaultTextSize);

            NeedResize = true;
        }

        public void ResizeText()
        {
            var parent = Parent as ViewGroup;
            if (parent == null)
                return;

            var availableWidth = parent.Width;
            var availableHeight = parent.Height;

            var charSequence = new char[Text.Length];
            for (int index = 0; index < Text.Length; index++)
            {
                charSequence[index] = Text[index];
            }

            // Empty text or a parent that has not been laid out yet returns here, leaving
            // NeedResize set so a later layout tries again.
            if (string.IsNullOrEmpty(Text) || availableWidth == 0 || availableHeight == 0)
                return;

            var paint = new TextPaint(Paint);
            paint.TextSize = TextSize;
            var bounds = new Rect();

            paint.GetTextBounds(charSequence, 0, charSequence.Length, bounds);

            // Keeps a 2dp margin inside the parent on both axes.
            var offset = AndroidUtility.ConvertDpToPixel(2);

            // Steps down 1px at a time. The floor check follows the decrement, so the final size
            // can be one below MinTextSize, e.g. 3px with the default of 4.
            while (bounds.Width() > availableWidth - offset || bounds.Height() > availableHeight - offset)
            {
                paint.TextSize = paint.TextSize - 1;

                paint.GetTextBounds(charSequence, 0, charSequence.Length, bounds);

                if (paint.TextSize < MinTextSize)
                    break;
            }

            // Recorded before the new size is applied, so it holds the unshrunk size.
            if(DefaultTextSize == 0)
                DefaultTextSize = (int)TextSize;

            SetTextSize(ComplexUnitType.Px, paint.TextSize);
            NeedResize = false;
        }
    }
}
