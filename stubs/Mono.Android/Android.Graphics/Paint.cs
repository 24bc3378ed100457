// Stand-in for the Android host's android.graphics.Paint (Mono.Android): plain, nothing is drawn.
using System;
using Android.Runtime;

namespace Android.Graphics {
	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public partial class Paint : Java.Lang.Object {
		public Paint () { }

		protected Paint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		Style style = Style.Fill;
		Typeface typeface;
		Shader shader;
		PathEffect pathEffect;

		public virtual Color Color { get; set; } = Color.Black;
		public virtual float StrokeWidth { get; set; }
		public virtual float TextSize { get; set; } = 12f;
		public virtual bool AntiAlias { get; set; }

		public virtual void SetStyle (Style style) { this.style = style; }
		public virtual void SetARGB (int a, int r, int g, int b) { Color = new Color (r, g, b, a); }
		public virtual Typeface SetTypeface (Typeface typeface) { this.typeface = typeface; return typeface; }
		public virtual Shader SetShader (Shader shader) { this.shader = shader; return shader; }
		public virtual PathEffect SetPathEffect (PathEffect effect) { pathEffect = effect; return effect; }

		// No font is rasterized: the width is estimated at half the text size per character.
		public virtual float MeasureText (string text) { return string.IsNullOrEmpty (text) ? 0f : text.Length * TextSize * 0.5f; }
		/// <summary>The bounds of text[start, end) as MeasureText sizes it: its width and one line of TextSize.</summary>
		public virtual void GetTextBounds (char[] text, int index, int count, Rect bounds) { GetTextBounds (new string (text, index, count), 0, count, bounds); }
		public virtual void GetTextBounds (string text, int start, int end, Rect bounds)
		{
			bounds.Set (0, (int) -TextSize, (int) MeasureText (text == null ? null : text.Substring (start, end - start)), 0);
		}

		// Estimated from the text size the way a typical sans-serif font is proportioned.
		public virtual FontMetricsInt GetFontMetricsInt ()
		{
			return new FontMetricsInt { Ascent = -(int) Math.Round (TextSize * 0.93f), Top = -(int) Math.Round (TextSize * 1.06f), Descent = (int) Math.Round (TextSize * 0.24f), Bottom = (int) Math.Round (TextSize * 0.27f), Leading = 0 };
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed partial class Style : Java.Lang.Object {
			Style (string name) { Name = name; }
			public string Name { get; private set; }
			public static Style Fill { get; } = new Style ("FILL");
			public static Style Stroke { get; } = new Style ("STROKE");
			public static Style FillAndStroke { get; } = new Style ("FILL_AND_STROKE");
		}

		[Register ("android/graphics/Paint$FontMetricsInt", DoNotGenerateAcw = true)]
		public partial class FontMetricsInt : Java.Lang.Object {
			public int Ascent { get; set; }
			public int Bottom { get; set; }
			public int Descent { get; set; }
			public int Leading { get; set; }
			public int Top { get; set; }
		}
	}
}
