/*
 * Draws an animated dial gauge on an Android canvas from the settings of a bound Gauge object.
 * Assigning Gauge subscribes to its PropertyChanged events, and each change either clears cached
 * geometry or restarts the needle animation before requesting a redraw. OnDraw recomputes a square
 * drawing area, then paints coloured regions, the axis line, the major and minor ticks with
 * labels, the title and the needle, in that order. Sweep angles, paths, text widths and font
 * metrics are cached on the view and shared by the drawing methods. Value is the needle position
 * being animated, and the title text shows it too.
 */
namespace Intersoft.Fensalix.UI.DataVisualization.Android
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ComponentModel;
	using global::Android.Animation;
	using global::Android.Content;
	using global::Android.Content.Res;
	using global::Android.Graphics;
	using global::Android.Graphics.Drawables;
	using global::Android.Graphics.Drawables.Shapes;
	using global::Android.OS;
	using global::Android.Runtime;
	using global::Android.Util;
	using global::Android.Views;
	using global::Android.Views.Animations;
	using global::Android.Widget;

	public class GaugeView : View
	{
		/// <summary>
		/// Create gauge view.
		/// </summary>
		public GaugeView (Context context) : base(context)
		{
			// ScaledDensity turns the gauge's density-independent margins, widths and lengths into
			// pixels throughout the drawing code.
			this.ScaledDensity = Context.Resources.DisplayMetrics.ScaledDensity;
		}

		public GaugeView (Context context, IAttributeSet attrs) : base(context, attrs)
		{			
			this.ScaledDensity = Context.Resources.DisplayMetrics.ScaledDensity;
		}
		
		/// <summary>
		/// Cached shader for Gradient-mode regions; its colour stops depend on Degree, so a Degree
		/// change clears it.
		/// </summary>
		private SweepGradient SweepGradient { get; set; }
													
		/// <summary>
		/// Cached ring outline that the sweep gradient fills; it is built once and rebuilt only
		/// after being cleared.
		/// </summary>
		private Path BlendRegionPath { get; set; }
		
		private double value;
		/// <summary>
		/// Current needle value. The animator moves it between the old and new arrow values, and
		/// the arrow and title read it each frame.
		/// </summary>
		private double Value {
			get {
				return (this.value);
			}
			set {
				this.value = value;
			}
		}
		
		private Gauge gauge;
		internal Gauge Gauge {
			get {
				return (this.gauge);
			}
			set {
				InitializeGauge (this.gauge, value);
			}
		}
		/// <summary>
		/// Moves the PropertyChanged subscription from the old gauge to the new one. The sweep
		/// angles and the first animation (from Minimum to the arrow value) are set only when going
		/// from no gauge to a gauge. Replacing one gauge with another keeps the previous angles
		/// until a "Degree" change arrives.
		/// </summary>
		private void InitializeGauge (Gauge oldValue, Gauge newValue)
		{
			if (oldValue != null)
				oldValue.PropertyChanged -= OnChartPropertyChanged;
				
			this.gauge = newValue;
			if (newValue != null)
				newValue.PropertyChanged += OnChartPropertyChanged;
				
			if (oldValue == null && newValue != null) {
				ChangeAnimation (this.Gauge.Minimum, this.Gauge.Arrow.Value);
				this.Degree = (float)this.Gauge.Degree;
				// Android arcs measure degrees clockwise from 3 o'clock, so -90 is 12 o'clock.
				// With no explicit start, -90 - Degree/2 centres the sweep on the top: Degree 270
				// gives -225, sweeping to +45. An explicit start is offset by -270, so a
				// StartDegree of 0 maps to -270, which points straight down.
				if (!Double.IsNaN (this.Gauge.StartDegree))
					this.StartDegree = -270f + (float)this.Gauge.StartDegree;
				else
					this.StartDegree = -90f - this.Degree / 2f;
			}
		}
		
		void OnChartPropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			// The cached gradient, blend path and axis arc all carry angles, so they must be
			// dropped before the new Degree is used.
			if (e.PropertyName == "Degree") {
				this.SweepGradient = null;
				this.Degree = (float)this.Gauge.Degree;
				this.BlendRegionPath = null;
				this.AxisLinePath = null;
				if (!Double.IsNaN (this.Gauge.StartDegree))
					this.StartDegree = -270f + (float)this.Gauge.StartDegree;
				else
					this.StartDegree = -90f - this.Degree / 2f;
				this.Invalidate ();
			} else if (e.PropertyName == "Arrow" || e.PropertyName == "RefreshValue") {
				// Animates from the current, possibly mid-animation, Value, so an interrupted move
				// continues from where the needle is.
				this.ChangeAnimation (this.Value, this.Gauge.Arrow.Value);
			} else if (e.PropertyName == "Refresh" || e.PropertyName == "AxisLineWidth") {
				this.AxisLinePath = null;
				this.Invalidate ();
			} else {
				this.Invalidate ();
			}
		}
		
		/// <summary>
		/// Holds the canvas of the current OnDraw call so the Draw helpers can paint on it. It is
		/// only meaningful during a draw.
		/// </summary>
		internal Canvas Canvas { get; set; }
		
		/// <summary>
		/// Square drawing area centred in the view; set by DetermineArea on every draw.
		/// </summary>
		internal RectF Area { get; set; }
		internal float ScaledDensity { get; set; }
		
		internal Dictionary<string, TextMetrics> TextDictionary { get; set; }
		internal Dictionary<string, int> TextWidthDictionary { get; set; }

		/// <summary>
		/// Angular span of the scale in degrees.
		/// </summary>
		internal float Degree { get; set; }
		/// <summary>
		/// Angle where the scale begins, measured clockwise from 3 o'clock in canvas degrees.
		/// </summary>
		internal float StartDegree { get; set; }
		
		/// <summary>
		/// Rebuilds the area and clears the tick list on each frame. The drawing order puts the
		/// needle above the axis and title. Cached paths keep the coordinates of the Area they were
		/// built with.
		/// </summary>
		protected override void OnDraw (Canvas canvas)
		{
			this.DrawedTick = new List<double> ();			
			DetermineArea ();

			base.OnDraw (canvas);			
			this.Canvas = canvas;						
			DrawAxis ();			
			DrawTitle ();		
			DrawArrow ();
		}
		
		/// <summary>
		/// Values that already have a tick in this frame. The major axis is drawn first, so minor
		/// ticks at the same values are skipped. Only values whose tick was actually drawn are
		/// recorded.
		/// </summary>
		internal List<double> DrawedTick { get; set; }
				
		/// <summary>
		/// The diameter is a percentage of the smaller view side: a 400x300 view with Radius 80
		/// gives d = 240. With outside labels, room for the widest label on both sides and for
		/// twice the text margin is taken off.
		/// </summary>
		internal void DetermineArea ()
		{
			var d = (double)Math.Min (Width, Height) * this.Gauge.Radius / 100;
			if (this.Gauge.MajorAxis.TextPosition == GaugeAxisTextPosition.Out) {
				var font = this.Gauge.MajorAxis.Font.GetFont ();
				var majorText = "";
				var maxTextWidth = 0.0f;
				var textWidth = 0.0f;
				var counter = 0;
				var value = this.Gauge.Minimum;
				// The label count is floor(range / Interval) + 1: for range 0..100 and Interval 10
				// there are 11 labels, at 0, 10, … 100.
				var step = (int)((this.Gauge.Maximum - this.Gauge.Minimum) / this.Gauge.Interval) + 1;
				while (counter < step) {
					value = this.Gauge.Minimum + counter * this.Gauge.Interval;
					majorText = value.ToString ();
					// Start and end texts replace the minimum and maximum labels when non-empty;
					// DrawAxisTickAndText applies the same swap, so the measured widths match the
					// drawn ones.
					if (value == this.Gauge.Minimum && this.Gauge.StartText != "")
						majorText = this.Gauge.StartText;
					if (value == this.Gauge.Maximum && this.Gauge.EndText != "")
						majorText = this.Gauge.EndText;
					textWidth = this.GetTextWidth (majorText, font);
					if (maxTextWidth < textWidth)
						maxTextWidth = textWidth;
					counter++;
				}
				d = d - this.Gauge.MajorAxis.TextMargin.Top * 2 * this.ScaledDensity - maxTextWidth * 2;
			}
			this.Area = new RectF (Width / 2 - (float)d / 2, Height / 2 - (float)d / 2, Width / 2 + (float)d / 2, Height / 2 + (float)d / 2);
		}

		internal Path ArrowPath { get; set; }
		/// <summary>
		/// Parses Arrow.Path as a sequence of "M x,y" and "L x,y" commands separated by spaces.
		/// Each letter is followed by one separator character, x runs to the comma and y runs to
		/// the next space or the end of the string. Characters other than M and L are skipped.
		/// Coordinates are in units of the gauge radius around the centre: with a 200-wide Area
		/// centred at (100,100), "M 0,-0.9" moves to (100,10).
		/// </summary>
		internal Path ProcessArrowPath ()
		{
			float x0, y0, x1, y1;
			var path = new Path ();
			x1 = Area.CenterX ();
			y1 = Area.CenterY ();
			string data = Gauge.Arrow.Path;
			float x, y;
			string raw;
			int u = 0;
			for (int i = 0; i < data.Length; i++) {
				var flag = data [i];
				if (flag == 'M') {
					u = i + 2;
					raw = "";
					while (data [u] != ',') {
						raw += data [u];
						if (u >= data.Length - 1)
							break;
						u++;
					}
					u++;
					var strY = "";
					while (data [u] != ' ') {
						strY += data [u];
						if (u >= data.Length - 1)
							break;
						u++;
					}
					// Invariant culture means the numbers in the path string use '.' as the
					// decimal separator, whatever the device locale.
					x = x1 + (float)(Convert.ToDouble (raw, System.Globalization.CultureInfo.InvariantCulture)) * Area.Width () / 2;
					y = y1 + (float)(Convert.ToDouble (strY, System.Globalization.CultureInfo.InvariantCulture)) * Area.Width () / 2;
					path.MoveTo (x, y);
					// Jumping i to the end of the y number makes the outer loop resume after this
					// command.
					i = u;
				}
				if (flag == 'L') {
					u = i + 2;
					raw = "";
					while (data [u] != ',') {
						raw += data [u];
						if (u >= data.Length - 1)
							break;
						u++;
					}
					u++;
					var strY = "";
					while (data [u] != ' ') {
						strY += data [u];
						if (u >= data.Length - 1)
							break;
						u++;
					}
					x0 = x1 + (float)(Convert.ToDouble (raw, System.Globalization.CultureInfo.InvariantCulture)) * Area.Width () / 2;
					y0 = y1 + (float)(Convert.ToDouble (strY, System.Globalization.CultureInfo.InvariantCulture)) * Area.Width () / 2;
					path.LineTo (x0, y0);
					i = u;
				}
			}
			return path;
		}
		/// <summary>
		/// Draw the Arrow.
		/// </summary>
		internal void DrawArrow ()
		{
			const int arrowStrokeWidth = 4;
			Paint paint = new Paint ();
			paint.AntiAlias = true;
			paint.StrokeWidth = arrowStrokeWidth;
			paint.Color = ColorExtensions.ToAndroidColor (this.Gauge.Arrow.Color);
			// The parsed path is cached and depends on the Area at first draw.
			if (this.ArrowPath == null)
				this.ArrowPath = this.ProcessArrowPath ();
			// startNumber is the gauge value that lies at 12 o'clock (-90), where the unrotated
			// arrow path sits. With Minimum 0, Maximum 100, Degree 270 and StartDegree -225, it is
			// 0 + (135/270)·100 = 50. The inverted formula measures from the far end of the sweep
			// instead.
			float startNumber = 0;
			if (this.Gauge.IsValueInverted)
				startNumber = (float)(this.Gauge.Minimum + (-90 - (this.StartDegree + this.Degree)) / (-1 * this.Degree) * (this.Gauge.Maximum - this.Gauge.Minimum));
			else
				startNumber = (float)(this.Gauge.Minimum + (-90 - this.StartDegree) / this.Degree * (this.Gauge.Maximum - this.Gauge.Minimum));
			
			// The rotation is proportional to the distance from startNumber: in the example above,
			// a Value of 75 gives 25/100·270 = 67.5 degrees clockwise. Inverted gauges turn the
			// other way.
			float ArrowDegree = (float)((this.Value - startNumber) / (this.Gauge.Maximum - this.Gauge.Minimum) * this.Degree);
			if (this.Gauge.IsValueInverted)
				ArrowDegree *= -1;
			// Save and Restore keep the rotation from affecting the hub circle and later drawing.
			Canvas.Save ();
			Canvas.Rotate (ArrowDegree, Area.CenterX (), Area.CenterY ());
			Canvas.DrawPath (this.ArrowPath, paint);
			Canvas.Restore ();
			// The hub is filled first and then outlined with the same radius. CircleRadius is a
			// fraction of the gauge radius.
			if (this.Gauge.Arrow.UseCircle) {
				paint.SetStyle (Paint.Style.Fill);
				paint.Color = ColorExtensions.ToAndroidColor (this.Gauge.Arrow.CircleColor);
				Canvas.DrawCircle (Area.CenterX (), Area.CenterY (), (float)(this.Gauge.Arrow.CircleRadius * Area.Width () / 2), paint);
				paint.SetStyle (Paint.Style.Stroke);
				paint.Color = ColorExtensions.ToAndroidColor (this.Gauge.Arrow.BorderColor);
				Canvas.DrawCircle (Area.CenterX (), Area.CenterY (), (float)(this.Gauge.Arrow.CircleRadius * Area.Width () / 2), paint);
			}
		}
		
		internal Path AxisLinePath { get; set; }
		internal void DrawAxis ()
		{
			const float defaultAxisLineStrokeWidth = 1;
			
			Paint axisPaint = new Paint ();
			axisPaint.StrokeWidth = defaultAxisLineStrokeWidth;
			axisPaint.SetStyle (Paint.Style.Fill);
			axisPaint.AntiAlias = true;
			
			float defaultStartDegree = this.StartDegree;
			float _degree = this.Degree;
			Paint p = new Paint ();
			// The colour arrays hold one stop per Gradient region plus two transparent stops at
			// each end, which fill the unused gap of the dial.
			int gradientCount = 0;
			foreach (GaugeRegion gradientRegion in this.Gauge.Regions)
				if (gradientRegion.RegionFillMode == GaugeRegionFillMode.Gradient)
					gradientCount++;
			int[] region_colors = new int[gradientCount + 4];
			float[] region_positions = new float[gradientCount + 4];
				
			region_colors [0] = (int)Color.Transparent;
			region_colors [1] = (int)Color.Transparent;
			region_colors [region_colors.Count () - 2] = (int)Color.Transparent;
			region_colors [region_colors.Count () - 1] = (int)Color.Transparent;
			region_positions [0] = 0.0f;
			region_positions [region_positions.Count () - 1] = 1.0f;
			// sweepDegree is half the unused gap: Degree 270 gives 45, and endSweepDegree becomes
			// 315. The gradient positions are fractions of a full turn measured from the start of
			// that gap.
			float sweepDegree = (float)(360 - Gauge.Degree) / 2;
			float endSweepDegree = 360 - sweepDegree;
			
			Path region_middle_top_path = new Path();
			RectF region_top_rect = new RectF();
			RectF region_bottom_rect = new RectF();
			bool has_gradient_region = false;
			int region_index = -1;
							
			foreach (GaugeRegion region in this.Gauge.Regions)
			{
				float stroke_top = 0f;
				float region_start_position;
				float region_sweep_degree;
					
				// The outer edge of a region is the Area inset by Margin.Top. The inner edge is
				// inset further by the band thickness: a fraction (Length) of the radius for
				// non-Band styles, or the axis line width for Band style.
				region_top_rect = new RectF (Area.Left + region.Margin.Top, Area.Top + region.Margin.Top, Area.Right - region.Margin.Top, Area.Bottom - region.Margin.Top);
				if (this.Gauge.GaugeRegionStyle != GaugeRegionStyle.Band) {
					stroke_top = Math.Min ((int)Area.Width () / 2, (int)Area.Height () / 2) * (float)region.Length;
				} else {
					stroke_top = (float)(this.Gauge.AxisLineWidth * this.ScaledDensity);					
				}
				
				region_bottom_rect = new RectF (Area.Left + stroke_top + region.Margin.Top, Area.Top + stroke_top + region.Margin.Top, Area.Right - stroke_top - region.Margin.Top, Area.Bottom - stroke_top - region.Margin.Top);
					
				// Maps the region's value range onto the sweep: for 0..100 over 270 degrees from
				// -225, a region 50..75 starts at -90 and spans 67.5 degrees.
				region_start_position = (float)(defaultStartDegree + (region.Minimum - Gauge.Minimum) / (Gauge.Maximum - Gauge.Minimum) * _degree);
				region_sweep_degree = (float)((region.Maximum - region.Minimum) / (Gauge.Maximum - Gauge.Minimum) * _degree);

				region_middle_top_path = new Path ();
				// The path runs along the outer arc and back along the inner arc, and Close joins
				// the ends, giving a ring segment.
				region_middle_top_path.ArcTo (region_top_rect, region_start_position, region_sweep_degree, false);
				region_middle_top_path.ArcTo (region_bottom_rect, region_start_position + region_sweep_degree, (float)(-1 * region_sweep_degree), false);
				region_middle_top_path.Close ();

				if (region.RegionFillMode == GaugeRegionFillMode.Gradient)
				{
					has_gradient_region = true;
					// Stops are filled only while no gradient is cached; later frames reuse the
					// shader and skip this.
					if (this.SweepGradient == null)
					{
						region_index++;
						// Each stop sits at the region's midpoint: with the 45-degree gap above, a
						// region centred on 50 of 0..100 gets (45 + 0.5·270)/360 = 0.5.
						region_positions[region_index + 2] = (float)((sweepDegree + ((region.Maximum + region.Minimum) / 2 - Gauge.Minimum) / (Gauge.Maximum - Gauge.Minimum) * Gauge.Degree) / 360);
						region_colors[region_index + 2] = (int)ColorExtensions.ToAndroidColor (region.Color);
						// The first region's stop is moved to the start of the sweep and copied
						// into slot 1. This gives a sharp edge against the leading transparent
						// stops.
						if (region_index == 0)
						{
							region_positions[region_index + 2] = (float)sweepDegree / 360;
							region_positions[region_index + 1] = (float)region_positions[region_index + 2];
						}
						// The last region's stop is pinned to the end of the sweep and copied into
						// the next slot, so the colour cuts off where the gap starts. With a
						// single Gradient region, both this and the first-region case apply.
						if (region_index == gradientCount - 1)
						{
							region_positions[region_index + 2] = (float)endSweepDegree / 360;
							region_positions[region_index + 3] = (float)region_positions[region_index + 2];
						}
					}
				}
				else if (region.RegionFillMode == GaugeRegionFillMode.Transition) {						
					Color fromColor = ColorExtensions.ToAndroidColor (region.Color);				
					// The radial shader fades from the fully transparent colour at the centre to
					// the opaque colour at the outer radius, so the ring segment shows the outer
					// part of that fade.
					Color transparentColor = Color.Argb (0, (int)fromColor.R, (int)fromColor.G, (int)fromColor.B);
					Color toColor = Color.Argb (255, (int)fromColor.R, (int)fromColor.G, (int)fromColor.B);
					RadialGradient radialGradient = new RadialGradient (				
						Area.CenterX (), Area.CenterY (), Area.Width () / 2,							
						transparentColor, 
						toColor, 
						Shader.TileMode.Clamp);
					p.SetShader (radialGradient);
					Canvas.DrawPath (region_middle_top_path, p);
				} else {
					p.Color = ColorExtensions.ToAndroidColor (region.Color);
					Canvas.DrawPath (region_middle_top_path, p);
				}
			}
			
			// All Gradient regions are painted as one ring covering the whole sweep, so the sweep
			// shader blends their colours. The ring uses the edge rectangles of the last region in
			// the list.
			if (has_gradient_region)
			{
				if (this.SweepGradient == null)
				{
					SweepGradient = new SweepGradient (Area.CenterX (), Area.CenterY (), region_colors, region_positions);
				}
				p.SetShader (SweepGradient);
				// A SweepGradient starts at 3 o'clock. The canvas is turned so that 0 lands on the
				// start of the gap, matching the stop positions, and the path is built at
				// sweepDegree so that after the turn it covers StartDegree to StartDegree +
				// Degree. Example: StartDegree -225 and Degree 270 give a rotation of -270 and a
				// path from 45 to 315.
				double startDegree = defaultStartDegree - (360 - this.Gauge.Degree) / 2;
				if (BlendRegionPath == null)
				{
					BlendRegionPath = new Path();
					BlendRegionPath.Reset();
					BlendRegionPath.ArcTo(region_top_rect, defaultStartDegree - (float)startDegree, _degree, false);
					BlendRegionPath.ArcTo(region_bottom_rect, defaultStartDegree - (float)startDegree + (float)_degree, (-1 * _degree), false);
					BlendRegionPath.Close();
				}
				Canvas.Save ();
				Canvas.Rotate ((float)startDegree, Area.CenterX (), Area.CenterY ());
				Canvas.DrawPath (BlendRegionPath, p);				
				Canvas.Restore ();
			}
			
			// draw the axis line over the region colors.
			if (this.Gauge.GaugeRegionStyle != GaugeRegionStyle.Band) {
				axisPaint.SetStyle (Paint.Style.Stroke);
				axisPaint.Color = Color.Black;		
				axisPaint.StrokeWidth = (float)(this.Gauge.AxisLineWidth * this.ScaledDensity);
				// A sweep of 360 or more is drawn as a full circle, since a 360-degree arc may not
				// render as a closed ring.
				if (_degree < 360) {
					if (this.AxisLinePath == null) {	
						this.AxisLinePath = new Path ();						
						this.AxisLinePath.ArcTo (Area, defaultStartDegree, _degree, false);
					}
					Canvas.DrawPath (this.AxisLinePath, axisPaint);
				} else {
					Canvas.DrawCircle (Area.CenterX (), Area.CenterY (), Area.Width () / 2, axisPaint);
				}
			}
			
			//\draw the ticks of major axis.
			
			DrawAxisTickAndText (this.Gauge.MajorAxis.Length, this.Gauge.Interval, this.Gauge.MajorAxis.IsTextVisible, this.Gauge.MajorAxis.IsTickVisible, this.Gauge.MajorAxis.TextPosition, this.Gauge.MajorAxis.Margin, this.Gauge.MajorAxis.TextMargin, "Major");
			
			//\draw the ticks of minor axis
			DrawAxisTickAndText (this.Gauge.MinorAxis.Length, this.Gauge.MinorInterval, this.Gauge.MinorAxis.IsTextVisible, this.Gauge.MinorAxis.IsTickVisible, this.Gauge.MinorAxis.TextPosition, this.Gauge.MinorAxis.Margin, this.Gauge.MinorAxis.TextMargin, "Minor");
		}

		/// <summary>
		/// Draws one tick set and its labels. Ticks run from the rim (radius minus margin) inward
		/// by length; labels go inside or outside the rim. The font and colour come from the major
		/// or minor axis according to type.
		/// </summary>
		internal void DrawAxisTickAndText (double length, double interval, bool drawText, bool drawTick, GaugeAxisTextPosition textPosition, Thickness margin, Thickness textMargin, string type)
		{
			var font = this.Gauge.MajorAxis.Font.GetFont ();
			if (type == "Minor")			
				font = this.Gauge.MinorAxis.Font.GetFont ();
				
			float fontSize = (float)GetTextAscent (font);
			Typeface fontFamily = null;					
			TypefaceStyle fontStyle = TypefaceStyle.Normal;
			
			if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal) fontStyle = TypefaceStyle.Normal;
			else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold) fontStyle = TypefaceStyle.Bold;
			else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal) fontStyle = TypefaceStyle.Italic;
			else fontStyle = TypefaceStyle.BoldItalic;
			
			fontFamily = Typeface.Create (font.FontFamily, fontStyle);
			
			Paint p = new Paint ();
			if (type == "Minor")
				p.Color = ColorExtensions.ToAndroidColor (this.Gauge.MinorAxis.Color);
			else
				p.Color = ColorExtensions.ToAndroidColor (this.Gauge.MajorAxis.Color);
			p.StrokeWidth = 4;
			p.TextSize = font.getPxFromDp (this.ScaledDensity);
			p.SetTypeface (fontFamily);
			p.AntiAlias = true;
			var radius = Math.Min (Area.Width () / 2, Area.Height () / 2) - margin.Top * this.ScaledDensity;
			var innerRadius = length * this.ScaledDensity;
			var minorRadius = length * this.ScaledDensity + p.StrokeWidth + textMargin.Top * this.ScaledDensity;
			double degree = 0;
			var distance = this.StartDegree;
			float _degree = this.Degree;
			// Ticks are spread evenly: 11 steps over 270 degrees are 27 degrees apart, from
			// StartDegree, or from the far end when the gauge is inverted.
			var step = (int)((this.Gauge.Maximum - this.Gauge.Minimum) / interval) + 1;
			float degreeStep = this.Degree / (step - 1);
			var degreeText = 0f;
			var lengthText = 0f;
			int counter = 0;
			double value2 = Gauge.Minimum;
			while (counter < step) {
				value2 = Gauge.Minimum + counter * interval;
				if (!DrawedTick.Contains (value2)) {
					if (!Gauge.IsValueInverted) {
						degree = distance + counter * degreeStep;
					} else {
						degree = distance + _degree - counter * degreeStep;
					}
					if (drawTick) {						
						float raw = (float)Area.CenterX () + (float)(radius * Math.Cos (degree * (System.Math.PI / 180)));
						float strY = (float)Area.CenterY () + (float)(radius * Math.Sin (degree * (System.Math.PI / 180)));
						float raw0 = (float)Area.CenterX () + (float)((radius - innerRadius) * Math.Cos (degree * (System.Math.PI / 180)));
						float strY0 = (float)Area.CenterY () + (float)((radius - innerRadius) * Math.Sin (degree * (System.Math.PI / 180)));
						Canvas.DrawLine (raw, strY, raw0, strY0, p);
						
						DrawedTick.Add (value2);
					}
					if (drawText) {
						var raw = Convert.ToString (value2);
						if (value2 == Gauge.Minimum && Gauge.StartText != "") {
							raw = Gauge.StartText;
						}
						if (value2 == Gauge.Maximum && Gauge.EndText != "") {
							raw = Gauge.EndText;
						}
						var txtwidth = GetTextWidth (raw, font);
						// lengthText shifts the label left by a share of its width that depends on
						// the angle: the full width at 0 degrees (right side), half at -90 (top)
						// and none at -180 (left). Labels therefore sit inside the ring.
						lengthText = (float)Math.Abs (degree + 180);
						lengthText /= 180;
						if (lengthText > 1)
							lengthText = (2.0f - lengthText);
						lengthText *= txtwidth;
						// degreeText lowers the baseline by up to half the ascent: all of that
						// half at -90 (top), a quarter of the ascent at 0, and nothing at 90
						// (bottom), so labels look vertically centred on their angle.
						degreeText = (float)Math.Abs (degree + 90);
						degreeText /= 180;
						if (degreeText > 1)
							degreeText = (2.0f - degreeText);
						degreeText = (1.0f - degreeText);
						degreeText *= fontSize / 2;
						p.Color = ColorExtensions.ToAndroidColor (font.TextColor);
						if (textPosition == GaugeAxisTextPosition.In) {							
							// The label positions convert degrees to radians using 22/7 as pi.
							float raw0 = (float)Area.CenterX () + (float)((radius - minorRadius) * Math.Cos (degree * 22 / 7 / 180)) - lengthText;
							float strY0 = (float)Area.CenterY () + (float)((radius - minorRadius) * Math.Sin (degree * 22 / 7 / 180)) + degreeText;
							Canvas.DrawText (raw, raw0, strY0, p);
						} else {
							// Outside labels are pushed out horizontally by their own width plus
							// the text margin, and vertically by the minor-radius offset.
							var raw0 = (float)Area.CenterX () + (float)((radius + txtwidth + textMargin.Top * this.ScaledDensity) * Math.Cos (degree * 22 / 7 / 180)) - lengthText;
							var strY0 = (float)Area.CenterY () + (float)((radius + minorRadius) * Math.Sin (degree * 22 / 7 / 180)) + degreeText;
							Canvas.DrawText (raw, raw0, strY0, p);
						}
					}
				}
				counter++;
			}
		}
		
		/// <summary>
		/// Skipped entirely when there is no title or its text is empty. "{value}" is replaced with
		/// the current animated Value, so the text follows the needle on each redraw.
		/// </summary>
		internal void DrawTitle ()
		{				
			if(Gauge.Title == null)
				return;
			
			if(Gauge.Title.Text == "")
				return;
			
			Paint paint = null;
			var text = Gauge.Title.Text;
			
			var font = Gauge.Title.Font.GetFont ();
			Typeface fontFamily = null;					
			TypefaceStyle fontStyle = TypefaceStyle.Normal;
			
			if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal) fontStyle = TypefaceStyle.Normal;
			else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold) fontStyle = TypefaceStyle.Bold;
			else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal) fontStyle = TypefaceStyle.Italic;
			else fontStyle = TypefaceStyle.BoldItalic;
			
			fontFamily = Typeface.Create (font.FontFamily, fontStyle);
			
			paint = new Paint ();
			paint.TextSize = font.getPxFromDp (this.ScaledDensity);
			paint.SetTypeface (fontFamily);
			paint.Color = ColorExtensions.ToAndroidColor (font.TextColor);
			paint.AntiAlias = true;
			
			//\draw Title text
			text = Gauge.Title.Text.Replace ("{value}", Value.ToString (Gauge.Title.NumberFormat));
			float x = 0;
			var width = GetTextWidth (text, font);
			float fontSize = (float)GetTextAscent (font);
			float y = 0;
			
			// Up and Down choose the vertical place and Left and Right the horizontal one, so Left
			// and Right titles are vertically centred and Up and Down titles are horizontally
			// centred.
			if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Down) {
				y = Area.Bottom;
				// At the bottom, the title is raised by the subtitle's line height so the subtitle
				// fits beneath it at Area.Bottom.
				if (this.Gauge.SubTitle != null) {
					var font2 = this.Gauge.SubTitle.Font.GetFont ();
					var fonttSize2 = (float)GetTextHeight (font2);
					y -= fonttSize2;
				}
			} else if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Up)
				y = Area.Top + fontSize;
			else
				y = Area.CenterY () + fontSize / 2;
			
			if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Left)
				x = Area.Left;
			else if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Right)
				x = Area.Right - width;
			else
				x = Area.CenterX () - width / 2;
				
			// Left and Top margins move the text right and down; Right and Bottom margins move it
			// left and up.
			x = x + this.Gauge.Title.Margin.Left * this.ScaledDensity;
			y = y + this.Gauge.Title.Margin.Top * this.ScaledDensity;
			y = y - this.Gauge.Title.Margin.Bottom * this.ScaledDensity;
				
			x = x - this.Gauge.Title.Margin.Right * this.ScaledDensity;
			Canvas.DrawText (text, x, y, paint);
			
			//\draw SubTitle
			if (this.Gauge.SubTitle != null) {
				// The subtitle uses its own font and format, but the Title's position and margins.
				font = this.Gauge.SubTitle.Font.GetFont ();
				if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal) fontStyle = TypefaceStyle.Normal;
				else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold) fontStyle = TypefaceStyle.Bold;
				else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal) fontStyle = TypefaceStyle.Italic;
				else fontStyle = TypefaceStyle.BoldItalic;
			
				fontFamily = Typeface.Create (font.FontFamily, fontStyle);

				text = Gauge.SubTitle.Text.Replace ("{value}", Value.ToString (Gauge.SubTitle.NumberFormat));
				paint = new Paint ();
				paint.TextSize = font.getPxFromDp (this.ScaledDensity);
				paint.SetTypeface (fontFamily);
				paint.Color = ColorExtensions.ToAndroidColor (font.TextColor);
				
				float oy = fontSize;
				width = GetTextWidth (text, font);
				fontSize = (float)GetTextAscent (font);
				
				y = 0;
				if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Down)
					y = Area.Bottom;
				else if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Up)
					y = Area.Top + fontSize;
				else
					y = Area.CenterY () + fontSize / 2;
				
				if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Left)
					x = Area.Left;
				else if (this.Gauge.Title.GaugeTitleTextPosition == GaugeTitleTextPosition.Right)
					x = Area.Right - width;
				else
					x = Area.CenterX () - width / 2;
				
				x = x + this.Gauge.Title.Margin.Left * this.ScaledDensity;
				x -= this.Gauge.Title.Margin.Right * this.ScaledDensity;
				y = y + this.Gauge.Title.Margin.Top * this.ScaledDensity;
				y = y - this.Gauge.Title.Margin.Bottom * this.ScaledDensity;
					
				// Except at the bottom, the subtitle goes one title ascent (oy) below where the
				// title baseline would be.
				if (this.Gauge.Title.GaugeTitleTextPosition != GaugeTitleTextPosition.Down) {
					y += oy;
				}
				Canvas.DrawText (text, x, y, paint);
			}
		}
		
		/// <summary>
		/// Widths are cached by the text string alone and truncated to whole pixels. The first
		/// measurement of a string is returned on later calls.
		/// </summary>
		public int GetTextWidth (string text, Font font)
		{
			if (TextWidthDictionary == null) {
				TextWidthDictionary = new Dictionary<string, int> ();
			}
			if (TextWidthDictionary.ContainsKey (text)) {
				return TextWidthDictionary[text];
			}
			int width = (int)GetFontInfo (font.FontKey, font).Paint.MeasureText (text);
			TextWidthDictionary.Add (text, width);
			return width;
		}

		/// <summary>
		/// Metrics are cached per FontKey. Each entry holds a Paint set to the font's typeface and
		/// pixel size, which GetTextWidth also uses for measuring.
		/// </summary>
		private TextMetrics GetFontInfo (string key, Font font)
		{
			TextMetrics fontInfo = null;
			if (TextDictionary == null) {
				TextDictionary = new Dictionary<string, TextMetrics> ();
			}
			if (TextDictionary.ContainsKey (key)) {
				return TextDictionary[key];
			}
			TypefaceStyle fontStyle = TypefaceStyle.Normal;			
			if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Normal) {
				fontStyle = TypefaceStyle.Normal;
			} else if (font.FontStyle == FontStyles.Normal && font.FontWeight == FontWeight.Bold) {
				fontStyle = TypefaceStyle.Bold;
			} else if (font.FontStyle == FontStyles.Italic && font.FontWeight == FontWeight.Normal) {
				fontStyle = TypefaceStyle.Italic;
			} else  {
				fontStyle = TypefaceStyle.BoldItalic;
			}
			Typeface fontFamily = Typeface.Create (font.FontFamily, fontStyle);
			Paint paint = new Paint () {
				TextSize = font.getPxFromDp (ScaledDensity)
			};
			paint.SetTypeface (fontFamily);
			fontInfo = new TextMetrics (paint);
			TextDictionary.Add (key, fontInfo);
			return fontInfo;
		}
		
		public int GetTextHeight (Font font)
		{
			return GetFontInfo (font.FontKey, font).TextHeight;
		}

		public int GetTextAscent (Font font)
		{
			return GetFontInfo (font.FontKey, font).TextAscent;
		}

		internal class TextMetrics
		{
			internal Paint Paint { get; set; }
			internal int TextHeight { get; set; }
			internal int TextAscent { get; set; }
			internal int TextDescent { get; set; }

			internal TextMetrics (Paint paint)
			{
				Paint = paint;
				// Android reports the ascent as a negative distance above the baseline, so
				// absolute values are stored and the height is their sum.
				TextAscent = Math.Abs (paint.GetFontMetricsInt ().Ascent);
				TextDescent = Math.Abs (paint.GetFontMetricsInt ().Descent);
				TextHeight = TextAscent + TextDescent;
			}
		}
		
		private ValueAnimator ValueAnimator { get; set; }

		/// <summary>
		/// Any running animation is cancelled so that only one animator updates Value. The animator
		/// counts an integer from 0 to 100 over AnimationDuration, and each tick sets Value
		/// proportionally and redraws. For example, from 0 to 50, a count of 40 gives 20. Easing
		/// functions other than EaseIn and EaseOut keep the animator's default interpolator.
		/// </summary>
		private void ChangeAnimation (double prevValue, double nextValue)
		{
			if (ValueAnimator != null)
				ValueAnimator.Cancel ();
			ValueAnimator = new ValueAnimator ();			
			ValueAnimator = ValueAnimator.OfInt (0, 100);
			ValueAnimator.SetDuration(this.Gauge.AnimationDuration);
			
			if (this.Gauge.AnimationEasingFunction == EasingFunction.EaseIn) {
				ValueAnimator.SetInterpolator (new AccelerateInterpolator (0.2f ));
			} else if (this.Gauge.AnimationEasingFunction == EasingFunction.EaseOut) {
				ValueAnimator.SetInterpolator (new DecelerateInterpolator (0.2f ));
			}
			
			ValueAnimator.Update += (sender, e) => { 
				int cnt = (int)e.Animation.AnimatedValue;
				Value = (double)(prevValue + cnt * (nextValue - prevValue) / 100);
				Invalidate ();
			};
			ValueAnimator.Start ();
		}
	}
}
