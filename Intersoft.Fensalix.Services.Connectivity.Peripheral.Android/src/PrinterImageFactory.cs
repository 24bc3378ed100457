/*
 * Builds white Android view rows with black text, sized in pixels for a receipt printer, and can
 * rasterize any view into a bitmap. Each Create method asks the paper-size helpers for a width and
 * column sizes, then nests TextViews and an ImageView in a LinearLayout at those sizes. The
 * helpers read the shared NarrowDefinition and WideDefinition, so changing either one affects
 * every later layout. The returned views are neither measured nor laid out; ScreenShot does both
 * and then draws the view onto an ARGB bitmap.
 */
using Android.Graphics;
using Android.Views;

using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Connectivity;

namespace Intersoft.Fensalix.Services.Connectivity.Peripheral.Android
{
    public class PrinterImageFactory
    {
        /// <summary>
        /// Seeds both definitions so the paper-size helpers have values from the start; assigning
        /// null to either property later makes every lookup for that paper size throw
        /// NullReferenceException.
        /// </summary>
        public PrinterImageFactory()
        {
            // Values are raw pixels, not millimetres: Width is the row width, while Left and Right
            // are the fixed widths of the side columns. With these numbers a three-column row
            // splits 380 into 50, 230 and 100.
            NarrowDefinition = new LayoutDefinition()
            {
                // defaults expect 72mm printer
                Width = 380,
                Left = 50,
                Right = 100
            };

            WideDefinition = new LayoutDefinition()
            {
                // defaults expect 80mm printer
                Width = 480,
                Left = 50,
                Right = 100
            };
        }

        private LayoutDefinition _NarrowDefinition = null;
        /// <summary>
        /// Read by the paper-size helpers only when the device reports PaperSize.Mm72.
        /// </summary>
        public LayoutDefinition NarrowDefinition
        {
            get { return _NarrowDefinition; }
            set { _NarrowDefinition = value; }
        }


        private LayoutDefinition _WideDefinition = null;
        /// <summary>
        /// Used for every paper size other than Mm72, not only for wide paper.
        /// </summary>
        public LayoutDefinition WideDefinition
        {
            get { return _WideDefinition; }
            set { _WideDefinition = value; }
        }


        private HorizontalAlignment _HorizontalAlignment;
        public HorizontalAlignment HorizontalAlignment
        {
            get { return _HorizontalAlignment; }
            set { _HorizontalAlignment = value; }
        }

        /// <summary>
        /// Returns null for a null view; otherwise returns a new bitmap of the measured or
        /// requested size with the view drawn on it.
        /// </summary>
        public static Bitmap ScreenShot(View view, int width = 0, int height = 0)
        {
            if (view == null)
                return null;

            // If either size is zero, both raw ints go to Measure. A MeasureSpec of 0 means
            // unspecified mode, so the view reports its natural size, which then becomes the
            // bitmap size. A measured size of zero makes CreateBitmap throw.
            if (width == 0 || height == 0)
            {
                // A root view's own LayoutParameters are not read here. To get exactly the paper
                // width, pass it as width.
                view.Measure(width, height);

                width = view.MeasuredWidth;
                height = view.MeasuredHeight;
            }
            else
            {
                view.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly),
                    View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
            }

            // Measure, then Layout, then Draw is the order Android needs. Without Layout the
            // children keep empty bounds and draw nothing useful.
            Bitmap bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);
            view.Layout(0, 0, width, height);
            view.Draw(canvas);

            return bitmap;
        }

        /// <summary>
        /// Any paper size other than Mm72 falls through to the wide definition. The margin helpers
        /// below use the same rule.
        /// </summary>
        private int GetPaperWidth(PeripheralDevice device)
        {
            if (device.PaperSize == PaperSize.Mm72)
                return NarrowDefinition.Width;
            else
                return WideDefinition.Width;

        }

        /// <summary>
        /// Gives the width of the left column in three-column rows.
        /// </summary>
        private int GetLeftSpace(PeripheralDevice device)
        {
            if (device.PaperSize == PaperSize.Mm72)
                return NarrowDefinition.Left;
            else
                return WideDefinition.Left;
        }

        /// <summary>
        /// Gives the width of the right column in both the two-column and three-column rows.
        /// </summary>
        private int GetRightSpace(PeripheralDevice device)
        {
            if (device.PaperSize == PaperSize.Mm72)
                return NarrowDefinition.Right;
            else
                return WideDefinition.Right;
        }

        /// <summary>
        /// Decodes the image bytes at the requested size and puts them in a horizontal row,
        /// followed by the text. When decoding works, the ImageView takes the decoded size. When it
        /// returns null, the ImageView keeps the requested size and stays empty.
        /// </summary>
        internal View CreateImageWithTextLayout(
            PeripheralDevice device,
            string text,
            byte[] image,
            int imageWidth,
            int imageHeight)
        {
            int paperWidth = GetPaperWidth(device);

            {
                int wrapWidth = paperWidth;
                // This margin depends on screen density, unlike the fixed pixel widths. It is
                // converted from dp at each call.
                int leftMargin = AndroidUtility.ConvertDpToPixel(2);
                int widthText = imageWidth;

                global::Android.Graphics.Bitmap bitmap = BitmapUtility.LoadAndResizeBitmap(image, widthText, imageHeight);

                if (bitmap != null)
                {
                    bitmap = Bitmap.CreateScaledBitmap(bitmap, bitmap.Width, bitmap.Height, false);
                    // Uses the decoded bitmap's real size so the ImageView matches the picture and
                    // does not stretch it. That size may differ from imageWidth and imageHeight.
                    imageHeight = bitmap.Height;
                    widthText = bitmap.Width;
                }

                global::Android.Content.Context context = global::Android.App.Application.Context;
                global::Android.Widget.LinearLayout layout = new global::Android.Widget.LinearLayout(context);
                // The row is fixed to the paper width and grows in height with its content.
                layout.LayoutParameters = new global::Android.Views.ViewGroup.LayoutParams(wrapWidth, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
                layout.SetBackgroundColor(global::Android.Graphics.Color.White);
                // Center gravity centres the image and text together as one group inside the row,
                // not each one alone.
                layout.SetGravity(global::Android.Views.GravityFlags.Center);

                global::Android.Widget.ImageView imageView = new global::Android.Widget.ImageView(context);
                global::Android.Widget.LinearLayout.LayoutParams imageLp =
                    new global::Android.Widget.LinearLayout.LayoutParams(widthText, imageHeight);
                imageView.LayoutParameters = imageLp;

                imageView.SetImageBitmap(bitmap);

                layout.AddView(imageView);

                global::Android.Widget.TextView textView = new global::Android.Widget.TextView(context);
                global::Android.Widget.LinearLayout.LayoutParams layoutParams =
                    new global::Android.Widget.LinearLayout.LayoutParams(global::Android.Views.ViewGroup.LayoutParams.WrapContent,
                        global::Android.Views.ViewGroup.LayoutParams.WrapContent);
                layoutParams.SetMargins(leftMargin, 0, 0, 0);
                textView.LayoutParameters = layoutParams;

                textView.SetText(text, global::Android.Widget.TextView.BufferType.Normal);
                textView.SetTextColor(global::Android.Graphics.Color.Black);
                // The size is set in raw pixels so the text scales with the pixel-based paper
                // width rather than with screen density.
                textView.SetTextSize(global::Android.Util.ComplexUnitType.Px, 20);

                layout.AddView(textView);

                return layout;
            }
        }

        /// <summary>
        /// Splits the paper width into two columns. Example for 72mm paper: 380 - 100 gives a left
        /// column of 280 and a right column of 100, together 380. Text longer than its column wraps
        /// inside it, so the row grows taller.
        /// </summary>
        internal View CreateLeftRightLayoutView(PeripheralDevice device, string leftText, string rightText)
        {
            int paperWidth = GetPaperWidth(device);
            int rightMargin = GetRightSpace(device);

            int wrapWidth = paperWidth;
            // Subtracting the right column keeps the two columns exactly as wide as the row, so
            // neither is pushed off the edge.
            int widthLeftText = wrapWidth - rightMargin;

            global::Android.Content.Context context = global::Android.App.Application.Context;
            global::Android.Widget.LinearLayout layout = new global::Android.Widget.LinearLayout(context);
            layout.LayoutParameters =
                new global::Android.Views.ViewGroup.LayoutParams(wrapWidth, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            layout.SetBackgroundColor(global::Android.Graphics.Color.White);

            global::Android.Widget.TextView leftTextView = new global::Android.Widget.TextView(context);
            global::Android.Widget.LinearLayout.LayoutParams leftLp =
                new global::Android.Widget.LinearLayout.LayoutParams(widthLeftText,
                    global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            leftTextView.LayoutParameters = leftLp;
            leftTextView.SetText(leftText, global::Android.Widget.TextView.BufferType.Normal);
            leftTextView.SetTextColor(global::Android.Graphics.Color.Black);

            layout.AddView(leftTextView);

            global::Android.Widget.TextView rightTextView = new global::Android.Widget.TextView(context);
            global::Android.Widget.LinearLayout.LayoutParams rightLp =
                new global::Android.Widget.LinearLayout.LayoutParams(rightMargin,
                    global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            rightTextView.LayoutParameters = rightLp;
            rightTextView.SetText(rightText, global::Android.Widget.TextView.BufferType.Normal);
            rightTextView.SetTextColor(global::Android.Graphics.Color.Black);

            layout.AddView(rightTextView);

            return layout;
        }

        /// <summary>
        /// Splits the paper width into three columns: Left, then the remainder, then Right. Example
        /// for 80mm paper: 480 - 100 - 50 leaves a centre of 330 between columns of 50 and 100.
        /// </summary>
        internal View CreateLeftRightCenterLayoutView(PeripheralDevice device, string leftText,
            string centerText, string rightText)
        {
            int paperWidth = GetPaperWidth(device);
            int rightMargin = GetRightSpace(device);
            int leftMargin = GetLeftSpace(device);

            int wrapWidth = paperWidth;
            // The centre column takes whatever the two side columns leave, so changing Left or
            // Right in a definition resizes the centre column.
            int widthCenterText = wrapWidth - rightMargin - leftMargin;

            global::Android.Content.Context context = global::Android.App.Application.Context;
            global::Android.Widget.LinearLayout layout = new global::Android.Widget.LinearLayout(context);
            layout.LayoutParameters =
                new global::Android.Views.ViewGroup.LayoutParams(wrapWidth, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            layout.SetBackgroundColor(global::Android.Graphics.Color.White);

            global::Android.Widget.TextView leftTextView = new global::Android.Widget.TextView(context);
            global::Android.Widget.LinearLayout.LayoutParams leftLp =
                new global::Android.Widget.LinearLayout.LayoutParams(leftMargin, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            leftTextView.LayoutParameters = leftLp;
            leftTextView.SetText(leftText, global::Android.Widget.TextView.BufferType.Normal);
            leftTextView.SetTextColor(global::Android.Graphics.Color.Black);

            layout.AddView(leftTextView);

            global::Android.Widget.TextView centerTextView = new global::Android.Widget.TextView(context);
            global::Android.Widget.LinearLayout.LayoutParams centerLp =
                new global::Android.Widget.LinearLayout.LayoutParams(widthCenterText,
                    global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            centerTextView.LayoutParameters = centerLp;
            centerTextView.SetText(centerText, global::Android.Widget.TextView.BufferType.Normal);
            centerTextView.SetTextColor(global::Android.Graphics.Color.Black);

            layout.AddView(centerTextView);

            global::Android.Widget.TextView rightTextView = new global::Android.Widget.TextView(context);
            global::Android.Widget.LinearLayout.LayoutParams rightLp =
                new global::Android.Widget.LinearLayout.LayoutParams(rightMargin,
                    global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            rightTextView.LayoutParameters = rightLp;
            rightTextView.SetText(rightText, global::Android.Widget.TextView.BufferType.Normal);
            rightTextView.SetTextColor(global::Android.Graphics.Color.Black);

            layout.AddView(rightTextView);

            return layout;
        }

        /// <summary>
        /// Builds one text column as wide as the paper; long text wraps onto more lines rather than
        /// being cut off.
        /// </summary>
        internal View CreateSimpleView(PeripheralDevice device, string text)
        {
            int paperWidth = GetPaperWidth(device);

            int wrapWidth = paperWidth;

            global::Android.Content.Context context = global::Android.App.Application.Context;
            global::Android.Widget.LinearLayout layout = new global::Android.Widget.LinearLayout(context);
            layout.LayoutParameters =
                new global::Android.Views.ViewGroup.LayoutParams(wrapWidth, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            layout.SetBackgroundColor(global::Android.Graphics.Color.White);

            global::Android.Widget.TextView textView = new global::Android.Widget.TextView(context);
            global::Android.Widget.LinearLayout.LayoutParams textLp =
                new global::Android.Widget.LinearLayout.LayoutParams(wrapWidth, global::Android.Views.ViewGroup.LayoutParams.WrapContent);
            textView.LayoutParameters = textLp;
            textView.SetText(text, global::Android.Widget.TextView.BufferType.Normal);
            textView.SetTextColor(global::Android.Graphics.Color.Black);

            layout.AddView(textView);

            return layout;
        }

        /// <summary>
        /// A mutable set of pixel sizes for one paper size. Every value starts at zero until it is
        /// set.
        /// </summary>
        public class LayoutDefinition
        {
            private int _Width = 0;
            public int Width
            {
                get { return _Width; }
                set { _Width = value; }
            }


            private int _Left = 0;
            public int Left
            {
                get { return _Left; }
                set { _Left = value; }
            }


            private int _Right = 0;
            public int Right
            {
                get { return _Right; }
                set { _Right = value; }
            }
        }
    }
}
