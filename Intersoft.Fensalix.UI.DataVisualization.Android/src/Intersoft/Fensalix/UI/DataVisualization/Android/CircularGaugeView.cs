/*
 * Draws a circular gauge on an Android canvas and animates it as the bound gauge's value changes.
 * Assigning a gauge subscribes to its property changes: a Value change starts a 0 to 100 animator
 * that steps the displayed value and redraws, and a sweep change recomputes the arc angles. Each
 * draw pass stores the canvas, sizes a centred square area, then paints the background arc, value
 * arc, optional border and the title texts inside that area. Text paints and measured widths are
 * cached in dictionaries that are created lazily on first use.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Intersoft.Fensalix.Android.UI.DataVisualization;

namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
    /// <summary>
    /// Represents the CircularGauge control.
    /// </summary>
    public class CircularGaugeView : global::Android.Views.View
    {

        #region Fields

        /// <summary>
        /// The gauge whose settings drive every draw pass; it is replaced only through the Gauge
        /// setter so that the change handler moves with it.
        /// </summary>
        private CircularGauge gauge;
        /// <summary>
        /// The displayed value, which the animator steps toward the gauge's Value; drawing and the
        /// title text use this rather than the gauge's own Value.
        /// </summary>
        private double value;
        /// <summary>
        /// Set at the start of each OnDraw pass; the draw methods need it set before they run.
        /// </summary>
        private Canvas canvas;
        private RectF area;

        /// <summary>
        /// Display scaled density, used to turn thickness, border width, margins and font sizes
        /// into pixels.
        /// </summary>
        private float scaledDensity;
        /// <summary>
        /// Font paints cached by font key, and measured text widths cached by the text string
        /// alone.
        /// </summary>
        private Dictionary<string, FontInfo> textDictionary;
        private Dictionary<string, int> textWidthDictionary;

        private ValueAnimator valueAnimator;
        /// <summary>
        /// Arc angles in Android canvas terms, degrees clockwise from the positive x-axis: the
        /// total sweep and the angle where the arc begins.
        /// </summary>
        private float degree;
        private float startDegree;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets last value of the Value.
        /// </summary>
        global::System.Double Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Gets or sets CircularGauge values.
        /// </summary>
        internal CircularGauge Gauge
        {
            get { return gauge; }
            // The current field is passed as the old value so that its handler is removed before
            // the new gauge is stored.
            set { InitializeGauge(gauge, value); }
        }

        /// <summary>
        /// Gets or sets Canvas values.
        /// </summary>
        internal Canvas Canvas
        {
            get { return canvas; }
            set { canvas = value; }
        }

        /// <summary>
        /// Gets or sets RectF values.
        /// </summary>
        internal RectF Area
        {
            get { return area; }
            set { area = value; }
        }

        /// <summary>
        /// Gets or sets scaled density.
        /// </summary>
        internal float ScaledDensity
        {
            get { return scaledDensity; }
            set { scaledDensity = value; }
        }

        /// <summary>
        /// Gets or sets text dictionary.
        /// </summary>
        internal Dictionary<string, FontInfo> TextDictionary
        {
            get { return textDictionary; }
            set { textDictionary = value; }
        }

        /// <summary>
        /// Gets or sets text width dictionary.
        /// </summary>
        internal Dictionary<string, int> TextWidthDictionary
        {
            get { return textWidthDictionary; }
            set { textWidthDictionary = value; }
        }

        /// <summary>
        /// Gets or sets ValueAnimator.
        /// </summary>
        ValueAnimator ValueAnimator
        {
            get { return this.valueAnimator; }
            set { this.valueAnimator = value; }
        }

        /// <summary>
        /// Gets or sets degree.
        /// </summary>
        internal global::System.Single Degree
        {
            get { return this.degree; }
            set { this.degree = value; }
        }

        /// <summary>
        /// Gets or sets Start degree.
        /// </summary>
        internal global::System.Single StartDegree
        {
            get { return this.startDegree; }
            set { this.startDegree = value; }
        }

        #endregion

        /// <summary>
        /// Initializes the given CircularGauge isntance.
        /// </summary>
        private void InitializeGauge(CircularGauge oldValue, CircularGauge newValue)
        {
            // Unsubscribing the previous gauge keeps its later changes from animating or redrawing
            // this view.
            if (oldValue != null)
                oldValue.PropertyChanged -= OnChartPropertyChanged;

            gauge = newValue;

            if (newValue != null)
                newValue.PropertyChanged += OnChartPropertyChanged;

            if (newValue == null)
                return;

            // Only the first assignment animates from Minimum up to the gauge's Value; replacing
            // one gauge with another keeps the current displayed value.
            if (oldValue == null)
                ChangeAnimation(Gauge.Minimum, Gauge.Value);
            Degree = (float)Gauge.Degree;
            // A NaN StartDegree selects the default placement, with the arc centred on the bottom
            // of the circle.
            if (!double.IsNaN(Gauge.StartDegree))
            {
                // The gauge's start angle is shifted by -90 so that zero points to the top; for
                // example 30 becomes -60 on the canvas.
                StartDegree = -90 + (float)Gauge.StartDegree;
            }
            else
            {
                // For example a sweep of 270 gives -45, so the arc runs from -45 to 225 and its
                // gap lies at the top.
                StartDegree = 90 - Degree / 2;
            }
        }

        /// <summary>
        /// Handles the property changed event of the chart instance.
        /// </summary>
        private void OnChartPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputes the angles the same way InitializeGauge does, then redraws.
            if (e.PropertyName == "Degree")
            {
                Degree = (float)Gauge.Degree;
                if (!double.IsNaN(Gauge.StartDegree))
                {
                    StartDegree = -90 + (float)Gauge.StartDegree;
                }
                else
                {
                    StartDegree = 90 - Degree / 2;
                }

                Invalidate();
            }
            else if (e.PropertyName == "Value")
            {
                // Animates from the value now on screen, so a change that lands mid-animation
                // continues smoothly from where the arc is.
                ChangeAnimation(Value, Gauge.Value);
            }
            else
            {
                // Any other property only needs a redraw with the current state.
                Invalidate();
            }
        }

        /// <summary>
        /// Gets and returns font informations.
        /// </summary>
        private FontInfo GetFontInfo(string key, Font font)
        {
            FontInfo fontInfo = null;
            // The cache is created on first use.
            if (TextDictionary == null)
            {
                TextDictionary = new Dictionary<string, FontInfo>();
            }

            // A cached entry is returned as is, so a later change to a font that keeps the same
            // key is not picked up.
            if (TextDictionary.ContainsKey(key))
            {
                return TextDictionary[key];
            }

            // Italic with Bold, and any weight other than Regular or Bold, falls through to
            // BoldItalic.
            TypefaceStyle typefaceStyle = TypefaceStyle.Normal;
            if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Regular)
                typefaceStyle = TypefaceStyle.Normal;
            else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold)
                typefaceStyle = TypefaceStyle.Bold;
            else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Regular)
                typefaceStyle = TypefaceStyle.Italic;
            else
                typefaceStyle = TypefaceStyle.BoldItalic;

            Typeface typeface = Typeface.Create(font.FontFamily, typefaceStyle);

            Paint paint = new Paint();
            // The text size comes from the font's getPxFromDp with the display's scaled density.
            paint.TextSize = font.getPxFromDp(ScaledDensity);
            paint.SetTypeface(typeface);
            fontInfo = new FontInfo(paint);

            TextDictionary.Add(key, fontInfo);

            return fontInfo;
        }

        /// <summary>
        /// Gets and returns the size required for rendering the given string.
        /// </summary>
        public int GetTextWidth(string text, Font font)
        {
            if (TextWidthDictionary == null)
            {
                TextWidthDictionary = new Dictionary<string, int>();
            }

            // Widths are keyed by text only, so the same string is measured once whatever font it
            // is asked for with.
            if (TextWidthDictionary.ContainsKey(text))
            {
                return TextWidthDictionary[text];
            }

            // Measures with the cached paint for the font, truncating the float width to an int.
            int textWidth = (int)GetFontInfo(font.FontKey, font).Paint.MeasureText(text);
            TextWidthDictionary.Add(text, textWidth);

            return textWidth;
        }

        /// <summary>
        /// Gets and returns the text height.
        /// </summary>
        public int GetTextHeight(Font font)
        {
            // Height is the font's ascent plus descent, as stored in FontInfo.
            return GetFontInfo(font.FontKey, font).TextHeight;
        }

        /// <summary>
        /// Gets and returns the text ascent.
        /// </summary>
        public int GetTextAscent(Font font)
        {
            return GetFontInfo(font.FontKey, font).TextAscent;
        }

        /// <summary>
        /// Initializes the new instance of the CircularGauge class.
        /// </summary>
        /// <param name="context">Context value.</param>
        public CircularGaugeView(global::Android.Content.Context context)
            : base(context)
        {
            // Density is read once here; both constructors do the same.
            ScaledDensity = Context.Resources.DisplayMetrics.ScaledDensity;
        }

        /// <summary>
        /// Initializes the new instance of the the CircularGauge class.
        /// </summary>
        /// <param name="context">Context value.</param>
        /// <param name="attrs">AttributeSet value.</param>
        public CircularGaugeView(global::Android.Content.Context context, IAttributeSet attrs)
            : base(context, attrs)
        {

            ScaledDensity = Context.Resources.DisplayMetrics.ScaledDensity;
        }

        /// <summary>
        /// Handles rendering view.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            // The canvas and area must be set first because DrawValue and DrawTitle read both; the
            // title is drawn after the arcs so it paints over them.
            Canvas = canvas;

            DetermineArea();
            DrawValue();
            DrawTitle();
            base.OnDraw(canvas);
        }


        #region Calculations

        /// <summary>
        /// Calculates and determines area for the chart.
        /// </summary>
        internal void DetermineArea()
        {
            // The area is a square centred in the view whose side is Radius percent of the shorter
            // side; a 400 by 600 view with Radius 80 gives a side of 320 and the rect (40, 140,
            // 360, 460).
            double rectSize = Math.Min(Width, Height) * Gauge.Radius / 100d;
            Area = new RectF(Width / 2 - (float)rectSize / 2,
                                  Height / 2 - (float)rectSize / 2,
                                  Width / 2 + (float)rectSize / 2,
                                  Height / 2 + (float)rectSize / 2);
        }

        /// <summary>
        /// Draws the CircularGauge value and border.
        /// </summary>
        internal void DrawValue()
        {
            Paint paint = new Paint();
            paint.StrokeWidth = 4;
            paint.AntiAlias = true;

            float degree;
            float startDegree;

            Path path;
            RectF Area2;
            RectF oval2 = new RectF();
            float strokeWidth;

            /// Set thickness according to density.
            strokeWidth = (float)(Gauge.Thick * ScaledDensity);

            // When the value is not inverted, the arc is drawn backwards from its far end, so it
            // fills counterclockwise; start -45 with sweep 270 becomes start 225 with sweep -270.
            degree = Degree;
            startDegree = StartDegree;
            if (Gauge.IsValueInverted == false)
            {
                startDegree = StartDegree + Degree;
                degree = -1f * Degree;
            }
            // The outer rect is the area itself and the inner one is inset by the thickness on
            // every side, so the band between them is the gauge track.
            oval2 = new RectF(Area.Left, Area.Top, Area.Right, Area.Bottom);///Outer Rect

            Area2 = new RectF(Area.Left + strokeWidth,
                              Area.Top + strokeWidth,
                              Area.Right - strokeWidth,
                              Area.Bottom - strokeWidth);//Inner Rect

            path = new Path();
            paint.Color = Gauge.BackgroundColor.ToAndroidColor();

            ///If the gauge spans a full circle, render a ring.
            if (Degree >= 360)
            {
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = strokeWidth;
                // The circle is drawn at the radius midway between the inner and outer edges with
                // a stroke as wide as the thickness, so the ring fills exactly the band.
                Canvas.DrawCircle(Area2.CenterX(),
                                             Area2.CenterY(),
                                             (Area2.Width() / 2 + oval2.Width() / 2) / 2,
                                              paint);
            }
            else
            {
                // The outer arc is traced forward and the inner arc back from the same end angle,
                // and closing the path joins them into one filled ring segment.
                path.Reset();
                path.ArcTo(oval2, startDegree, degree, false);
                path.ArcTo(Area2, startDegree + degree, (-1f * degree), false);
                path.Close();

                Canvas.DrawPath(path, paint);
            }

            paint.Color = Gauge.Color.ToAndroidColor();

            // The value arc starts where the background arc starts, using the signed local sweep,
            // so it grows in the same direction.
            double startPer = startDegree;
            // The fill sweep is Value as a fraction of the Minimum to Maximum range, times the
            // signed sweep. For example, Value 50, Minimum 0, Maximum 100 and sweep -270 give
            // -135. A sweep of a full turn in either direction is drawn as a ring.
            double degreePer = ((Value - Gauge.Minimum) / (Gauge.Maximum - Gauge.Minimum)) * degree;
            if (Math.Abs(degreePer) < 360)
            {
                path.Reset();
                // A Value below Minimum gives a sweep of the opposite sign, so the arc grows the
                // other way from the start.
                path.ArcTo(oval2, (float)startPer, (float)degreePer, false);
                path.ArcTo(Area2, (float)startPer + (float)degreePer, (float)(-1f * degreePer), false);
                path.Close();
                paint.SetStyle(Paint.Style.Fill);
                paint.StrokeWidth = 4;
                Canvas.DrawPath(path, paint);
            }
            else
            {
                // A value that reaches a full turn, including one past Maximum, is drawn as the
                // full ring.
                paint.SetStyle(Paint.Style.Stroke);
                paint.StrokeWidth = strokeWidth;
                Canvas.DrawCircle(Area2.CenterX(),
                                             Area2.CenterY(),
                                             (Area2.Width() / 2 + oval2.Width() / 2) / 2,
                                              paint);
            }

            // The border reuses the outer and inner rects, outlining the track rather than the
            // filled value.
            if (Gauge.IsBorderVisible == true)
            {
                paint.SetStyle(Paint.Style.Stroke);
                paint.Color = Gauge.BorderColor.ToAndroidColor(); ;
                paint.StrokeWidth = (float)(Gauge.BorderWidth * ScaledDensity);

                // This uses the local sweep, which is negative when the value is not inverted; a
                // full turn in either direction is drawn as two circles.
                if (Math.Abs(degree) < 360)
                {
                    path = new Path();
                    path.Reset();
                    path.ArcTo(oval2, startDegree, degree, false);
                    path.ArcTo(Area2, startDegree + degree, (-1f * degree), false);
                    path.Close();
                    Canvas.DrawPath(path, paint);
                }
                else
                {
                    // A full-circle border outlines the outer edge and the inner edge separately,
                    // each at its own radius.
                    Canvas.DrawCircle(oval2.CenterX(),
                                              oval2.CenterY(),
                                              oval2.Width() / 2,
                                              paint);

                    Canvas.DrawCircle(Area2.CenterX(),
                                             Area2.CenterY(),
                                             Area2.Width() / 2,
                                             paint);
                }
            }

        }

        /// <summary>
        /// Calculates and draws the CircularGauge title.
        /// </summary>
        internal void DrawTitle()
        {
            String text;
            float textMarginX;
            float textMarginY;

            Paint textPaint = new Paint();
            // The typeface is built with the same style mapping as GetFontInfo, but on a fresh
            // paint on every draw.
            Font font = Gauge.Title.Font.GetFont();

            TypefaceStyle typefaceStyle = TypefaceStyle.Normal;
            if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Regular)
                typefaceStyle = TypefaceStyle.Normal;
            else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold)
                typefaceStyle = TypefaceStyle.Bold;
            else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Regular)
                typefaceStyle = TypefaceStyle.Italic;
            else
                typefaceStyle = TypefaceStyle.BoldItalic;

            Typeface typeface = Typeface.Create(font.FontFamily, typefaceStyle);

            textMarginX = 0;
            textPaint = new Paint();
            textPaint.AntiAlias = true;
            textPaint.Color = font.TextColor.ToAndroidColor();
            text = Gauge.Title.Text;

            // Every "{value}" token is replaced with the displayed value formatted by the title's
            // NumberFormat, so the text changes on each animation frame.
            text = text.Replace("{value}", Value.ToString(Gauge.Title.NumberFormat));
            // The width is measured with the cached paint before this paint gets its size and
            // typeface.
            int textWidth = GetTextWidth(text, font);
            textPaint.TextSize = font.getPxFromDp(ScaledDensity);
            textPaint.SetTypeface(typeface);
            textMarginY = 0;
            //Define TextPosition

            int textHeight = GetTextAscent(font);
            // The ascent is used as the text height for placement. Bottom puts the baseline on the
            // area's bottom, lifted by one ascent when a subtitle exists. Top puts the glyph tops
            // on the area's top. Every other position centres the text vertically, so Left and
            // Right are centred vertically.
            if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Bottom)
            {
                textMarginY = Area.Bottom;
                if (Gauge.SubTitle != null)
                {
                    textMarginY -= textHeight;
                }
            }
            else if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Top)
            {
                textMarginY = Area.Top + textHeight;
            }
            else
            {
                textMarginY = Area.CenterY() + textHeight / 2f;
            }

            // Horizontally, Left aligns to the area's left edge and Right ends the text at its
            // right edge; Top, Bottom and Centre centre the text.
            if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Left)
            {
                textMarginX = Area.Left;
            }
            else if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Right)
            {

                textMarginX = Area.Right - textWidth;
            }
            else
            {
                textMarginX = Area.CenterX() - textWidth / 2f;
            }

            // Left and Top margins push the text right and down; Right and Bottom margins pull it
            // left and up, all scaled by density.
            textMarginX += Gauge.Title.Margin.Left * ScaledDensity;
            textMarginX -= Gauge.Title.Margin.Right * ScaledDensity;
            textMarginY += Gauge.Title.Margin.Top * ScaledDensity;
            textMarginY -= Gauge.Title.Margin.Bottom * ScaledDensity;

            Canvas.DrawText(text,
                            textMarginX,
                            textMarginY,
                            textPaint);

            // The subtitle is placed with the title's position and margins, using its own font,
            // format and width.
            if (Gauge.SubTitle != null)
            {
                font = Gauge.SubTitle.Font.GetFont();

                if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Regular)
                    typefaceStyle = TypefaceStyle.Normal;
                else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold)
                    typefaceStyle = TypefaceStyle.Bold;
                else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Regular)
                    typefaceStyle = TypefaceStyle.Italic;
                else
                    typefaceStyle = TypefaceStyle.BoldItalic;

                typeface = Typeface.Create(font.FontFamily, typefaceStyle);

                text = Gauge.SubTitle.Text;

                text = text.Replace("{value}", Value.ToString(Gauge.SubTitle.NumberFormat));
                textPaint = new Paint();
                textPaint.TextSize = font.getPxFromDp(ScaledDensity);
                textPaint.SetTypeface(typeface);
                textPaint.Color = font.TextColor.ToAndroidColor();

                // The title's ascent is kept so that the subtitle can be moved below the title.
                int titleheight = textHeight;
                textWidth = GetTextWidth(text, font);
                textHeight = GetTextAscent(font);

                textMarginY = 0;
                // In the Bottom case the subtitle's baseline sits one subtitle ascent above the
                // area's bottom.
                if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Bottom)
                {
                    textMarginY = Area.Bottom;
                    textMarginY -= textHeight;
                }
                else if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Top)
                {
                    textMarginY = Area.Top + textHeight;
                }
                else
                {
                    textMarginY = Area.CenterY() + textHeight / 2f;
                }

                if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Left)
                {
                    textMarginX = Area.Left;
                }
                else if (Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Right)
                {
                    textMarginX = Area.Right - textWidth;
                }
                else
                {
                    textMarginX = Area.CenterX() - textWidth / 2f;
                }

                textMarginX += Gauge.Title.Margin.Left * ScaledDensity;
                textMarginX -= Gauge.Title.Margin.Right * ScaledDensity;
                textMarginY += Gauge.Title.Margin.Top * ScaledDensity;
                textMarginY -= Gauge.Title.Margin.Bottom * ScaledDensity;

                // Outside the Bottom case the subtitle drops by the title's ascent; with Top, area
                // top 100, title ascent 20 and subtitle ascent 14, the title's baseline is at 120
                // and the subtitle's at 134.
                if (Gauge.Title.GaugeTitleTextPosition != GaugeTitleTextPosition.Bottom)
                {
                    textMarginY += titleheight;
                }

                Canvas.DrawText(text,
                           textMarginX,
                           textMarginY,
                           textPaint);
            }
        }

        #endregion

        /// <summary>
        /// Value animation calculations.
        /// </summary>
        private void ChangeAnimation(double prevValue, double nextValue)
        {
            // Cancelling the running animator leaves only one source of Value updates.
            if (ValueAnimator != null)
                ValueAnimator.Cancel();
            // The animator runs an integer percentage from 0 to 100 and the value is interpolated
            // from it.
            ValueAnimator = ValueAnimator.OfInt(0, 100);
            // Other easing choices keep the animator's default interpolator.
            if (Gauge.AnimationEasingFunction == EasingFunction.AccelerateEaseIn)
            {
                valueAnimator.SetInterpolator(new AccelerateInterpolator(.2f));
            }
            else if (Gauge.AnimationEasingFunction == EasingFunction.AccelerateEaseOut)
            {
                valueAnimator.SetInterpolator(new DecelerateInterpolator(.2f));
            }
            // Duration is taken straight from the gauge's AnimationDuration.
            valueAnimator.SetDuration(Gauge.AnimationDuration);
            valueAnimator.Update += (sender, e) =>
            {
                int percentage = (int)e.Animation.AnimatedValue;
                // For example from 0 to 80 at 25 percent the value is 0 + 25 * 80 / 100 = 20;
                // because the percentage is an int, the value moves in 100 steps at most.
                Value = prevValue + (percentage * (nextValue - prevValue)) / 100;
                // Each step redraws, so OnDraw picks up the new value for both the arc and the
                // "{value}" text.
                this.Invalidate();
            };

            valueAnimator.Start();
        }

        /// <summary>
        /// FontInfo
        /// </summary>
        internal class FontInfo
        {
            #region Fields

            /// <summary>
            /// Holds a configured paint and its integer font metrics, computed once when the
            /// FontInfo is built.
            /// </summary>
            private Paint paint;
            private int textHeight;
            private int textAscent;
            private int textDescent;

            #endregion

            #region Properties
            internal Paint Paint
            {
                get { return paint; }
                set { paint = value; }
            }

            internal int TextHeight
            {
                get { return this.textHeight; }
                set { this.textHeight = value; }
            }

            internal int TextAscent
            {
                get { return this.textAscent; }
                set { this.textAscent = value; }
            }

            internal int TextDescent
            {
                get { return this.textDescent; }
                set { this.textDescent = value; }
            }
            #endregion

            internal FontInfo(Paint paint)
            {
                Paint = paint;
                // Android reports ascent as a negative offset above the baseline, so absolute
                // values are stored and the height is their sum; ascent -15 and descent 4 give a
                // height of 19.
                TextAscent = Math.Abs(paint.GetFontMetricsInt().Ascent);
                TextDescent = Math.Abs(paint.GetFontMetricsInt().Descent);
                TextHeight = TextAscent + TextDescent;
            }
        }
    }
}
