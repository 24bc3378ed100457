/*
 * Shrinks a TextView's font until its text fits inside the parent, and supplies an EditText that
 * does not report itself as a text editor. A size change or a text change sets NeedResize, and the
 * next OnLayout calls ResizeText before the base layout runs. Each text change first restores
 * DefaultTextSize, so new text starts from the configured size and can grow back after an earlier
 * shrink.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Widget;
using Android.Views;
using Intersoft.Fensalix;

namespace pelleNor.Android
{
    public class AutoResizeTextView : TextView
    {
        /// <summary>
        /// Cached result of the device-kind check; null until IsPhone is first read.
        /// </summary>
        private bool? _isPhone;

        public AutoResizeTextView(Context context)
            : base(context)
        {
            Initiallize();
        }

        public AutoResizeTextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initiallize();
        }

        public AutoResizeTextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
            Initiallize();
        }

        public AutoResizeTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initiallize();
        }

        public AutoResizeTextView(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Initiallize();
        }

        /// <summary>
        /// This is the size that your TextView will be by default, it's basically the font size that the text view was configured with in XML .axml
        /// </summary>
        public int DefaultTextSize { get; set; }

        public int MinTextSize { get; set; }

        /// <summary>
        /// Take note of NeedResize, don't touch this flag unless if you know what you are doing, normally you would want to set this to "True" in your class
        /// </summary>
        public bool NeedResize { get; set; }

        /// <summary>
        /// Queries the device kind once and reuses the answer, since ResizeText reads it on every
        /// resize.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        /// <summary>
        /// Every constructor calls this, so the 4 px floor is in place before the first layout.
        /// </summary>
        public void Initiallize()
        {
            MinTextSize = 4;
        }

        protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
            // Resizing runs before base.OnLayout. The changed flag covers new bounds, and
            // NeedResize covers text edits that left the bounds unchanged.
            if (changed || NeedResize)
            {
                ResizeText();
            }

            base.OnLayout(changed, left, top, right, bottom);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // Only a real change in dimensions marks the view for resizing; the work itself waits
            // for OnLayout.
            if (w != oldw || h != oldh)
            {
                NeedResize = true;
            }
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);

            // Puts back the pixel size that ResizeText recorded before the text is refit; while
            // DefaultTextSize is still 0, nothing is restored.
            if (this.TextSize != this.DefaultTextSize && this.DefaultTextSize > 0)
            {
                SetTextSize(ComplexUnitType.Px, this.DefaultTextSize);
            }

            this.NeedResize = true;
        }

        public void ResizeText()
        {
            var parent = this.Parent as ViewGroup;
            if (parent == null)
                return;

            int width = parent.Width;
            int height = parent.Height;
            char[] text = new char[this.Text.Length];
            for (int i = 0; i < this.Text.Length; i++)
            {
                text[i] = this.Text[i];
            }
            // With no text or no parent size yet, the current size is kept and NeedResize stays
            // set, so a later layout tries again.
            if (string.IsNullOrEmpty(this.Text) || width == 0 || height == 0)
                return;

            // Measuring uses a copy of the view's paint, so the trial sizes never touch the view
            // until the final SetTextSize.
            TextPaint paint = new TextPaint(this.Paint);
            paint.TextSize = this.TextSize;
            Rect bounds = new Rect();
            paint.GetTextBounds(text, 0, text.Length, bounds);

            if (IsPhone)
            {
                // On phones the limit subtracts the parent's padding plus 4 px. For a parent 200
                // px wide with 10 px padding on each side, text wider than 176 px shrinks 1 px per
                // pass.
                while (bounds.Width() > width - (parent.PaddingLeft + parent.PaddingRight + 4) || bounds.Height() > height - (parent.PaddingTop + parent.PaddingBottom + 4))
                {
                    paint.TextSize = paint.TextSize - 1;
                    paint.GetTextBounds(text, 0, text.Length, bounds);

                    // The loop ends once the size drops below MinTextSize, so with the floor of 4,
                    // sizes stepping 5, 4, 3 stop at 3.
                    if (paint.TextSize < this.MinTextSize)
                        break;
                }
            }
            else
            {
                // Other devices ignore the parent's padding and keep only a 2 px margin, so a 200
                // px wide parent allows text up to 198 px.
                while (bounds.Width() > width - 2 || bounds.Height() > height - 2)
                {
                    paint.TextSize = paint.TextSize - 1;
                    paint.GetTextBounds(text, 0, text.Length, bounds);

                    if (paint.TextSize < this.MinTextSize)
                        break;
                }
            }

            // this.TextSize still holds the size from before shrinking, so the first resize
            // records the configured size for OnTextChanged to restore.
            if (this.DefaultTextSize == 0)
                this.DefaultTextSize = (int)this.TextSize;

            SetTextSize(ComplexUnitType.Px, paint.TextSize);
            this.NeedResize = false;
        }
    }

    /// <summary>
    /// Returns false from OnCheckIsTextEditor, which Android consults when deciding whether to show
    /// a soft input window for the focused view automatically.
    /// </summary>
    public class CustomEditText : EditText
    {
        public CustomEditText(Context context) : base(context)
        {
        }

        public CustomEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public CustomEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public CustomEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        public CustomEditText(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnCheckIsTextEditor()
        {
            return false;
        }
    }
}
