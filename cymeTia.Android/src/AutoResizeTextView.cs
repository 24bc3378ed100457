/*
 * Shrinks the text size one pixel at a time until the text's measured bounds fit inside the parent
 * view, and stops once the size drops below a minimum. A size change or a text change sets
 * NeedResize. OnLayout then runs ResizeText when the layout changed or the flag is set. The first
 * resize stores the starting size in DefaultTextSize, and each later text change restores that
 * size, so new text is measured again from full size. Phones leave room for the parent's padding
 * plus 4 pixels, while other devices leave only 2 pixels.
 */
using System;
using Intersoft.Fensalix.Android;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Content.Res;
using Android.OS;
using Intersoft.Fensalix;

namespace cymeTia.Android
{
    public class AutoResizeTextView : TextView
    {
        #region Fields

        /// <summary>
        /// Caches the device-kind result. It stays null until IsPhone is first read.
        /// </summary>
        private bool? _isPhone;

        #endregion

        #region Constructors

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

        public AutoResizeTextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Initiallize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Size in pixels that each text change restores. Zero means unset, and ResizeText then
        /// fills it from the size it first measures.
        /// </summary>
        public int DefaultTextSize { get; set; }

        /// <summary>
        /// The shrink loop stops once the size drops below this value. With the default of 4, the
        /// last step goes from 4 to 3, so the result is 3.
        /// </summary>
        public int MinTextSize { get; set; }

        /// <summary>
        /// Size and text changes set this flag, and the end of ResizeText clears it.
        /// </summary>
        public bool NeedResize { get; set; }

        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Every constructor calls this, so each instance starts with a 4-pixel floor.
        /// </summary>
        public void Initiallize()
        {
            MinTextSize = 4;
        }

        /// <summary>
        /// The text is shrunk before the base layout runs, so the new size is in place for this
        /// pass.
        /// </summary>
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

            // Only a real change in width or height marks the text for resizing.
            if (w != oldw || h != oldh)
            {
                NeedResize = true;
            }
        }

        protected override void OnTextChanged(Java.Lang.ICharSequence text, int start, int lengthBefore, int lengthAfter)
        {
            base.OnTextChanged(text, start, lengthBefore, lengthAfter);

            // Measuring a shorter new text starts from the remembered full size rather than from
            // the last shrunken size. Until the first resize, DefaultTextSize is 0 and nothing is
            // restored.
            if (TextSize != DefaultTextSize && DefaultTextSize > 0)
            {
                SetTextSize(ComplexUnitType.Px, DefaultTextSize);
            }

            NeedResize = true;
        }

        public void ResizeText()
        {
            var parentView = Parent as ViewGroup;
            // Without a parent ViewGroup there is no space to measure against, and NeedResize
            // stays set.
            if (parentView == null) return;

            var parentWidth = parentView.Width;
            var parentHeight = parentView.Height;

            char[] text = new char[Text.Length];

            for (int i = 0; i < Text.Length; i++)
            {
                text[i] = Text[i];
            }

            // Empty text, or a parent that has not been measured yet, leaves the size unchanged.
            // NeedResize stays true, so a later layout retries.
            if (String.IsNullOrEmpty(Text) || parentWidth == 0 || parentHeight == 0)
                return;

            var originalTextSize = TextSize;
            // Sizes are tried on a copy of the paint, so the view's own paint changes only once,
            // through the final SetTextSize.
            var textPaint = new TextPaint(Paint);
            textPaint.TextSize = TextSize;

            Rect rect = new Rect();
            textPaint.GetTextBounds(text, 0, text.Length, rect);

            if (IsPhone)
            {
                // For example, parent padding of 8 left and 8 right gives 20, so in a
                // 300-pixel-wide parent the text must measure at most 280 pixels wide.
                var horizontalSpace = parentView.PaddingLeft + parentView.PaddingRight + 4;
                var verticalSpace = parentView.PaddingTop + parentView.PaddingBottom + 4;

                while (rect.Width() > parentWidth - horizontalSpace || rect.Height() > parentHeight - verticalSpace)
                {
                    textPaint.TextSize = textPaint.TextSize - 1f;
                    textPaint.GetTextBounds(text, 0, text.Length, rect);

                    if (textPaint.TextSize < MinTextSize)
                        break;
                }
            }
            else
            {
                // On devices other than phones the parent's padding is ignored, and only a 2-pixel
                // margin on each axis is kept.
                while (rect.Width() > parentWidth - 2 || rect.Height() > parentHeight - 2)
                {
                    textPaint.TextSize = textPaint.TextSize - 1f;
                    rect = new Rect();
                    textPaint.GetTextBounds(text, 0, text.Length, rect);

                    if (textPaint.TextSize < MinTextSize)
                        break;
                }
            }

            // The size before shrinking is stored only once, on the first resize.
            if (DefaultTextSize == 0)
            {
                DefaultTextSize = (int)originalTextSize;
            }

            // TextSize and the paint size are in pixels, so Px keeps the measured value unchanged.
            SetTextSize(ComplexUnitType.Px, textPaint.TextSize);

            NeedResize = false;
        }

        #endregion
    }
}
