// Stand-in for the Android host's Android.Graphics.Color struct (Mono.Android): plain, an ARGB value.
using System;

namespace Android.Graphics {
	[Serializable]
	public partial struct Color : IEquatable<Color> {
		readonly int color;

		public Color (int argb) { color = argb; }

		public Color (byte r, byte g, byte b) : this (r, g, b, (byte) 255) { }

		public Color (byte r, byte g, byte b, byte a) { color = (a << 24) | (r << 16) | (g << 8) | b; }

		public Color (int r, int g, int b) : this ((byte) r, (byte) g, (byte) b) { }

		public Color (int r, int g, int b, int a) : this ((byte) r, (byte) g, (byte) b, (byte) a) { }

		public byte A { get { return (byte) (color >> 24); } }
		public byte R { get { return (byte) (color >> 16); } }
		public byte G { get { return (byte) (color >> 8); } }
		public byte B { get { return (byte) color; } }

		public int ToArgb () { return color; }

		public static Color Argb (int alpha, int red, int green, int blue) { return new Color ((alpha << 24) | ((red & 0xFF) << 16) | ((green & 0xFF) << 8) | (blue & 0xFF)); }

		public static Color Transparent { get { return new Color (0); } }
		public static Color White { get { return new Color (unchecked ((int) 0xFFFFFFFF)); } }
		public static Color Black { get { return new Color (unchecked ((int) 0xFF000000)); } }
		public static Color Red { get { return new Color (unchecked ((int) 0xFFFF0000)); } }
		public static Color Green { get { return new Color (unchecked ((int) 0xFF00FF00)); } }
		public static Color Blue { get { return new Color (unchecked ((int) 0xFF0000FF)); } }
		public static Color LightGray { get { return new Color (unchecked ((int) 0xFFD3D3D3)); } }
		public static Color LightGreen { get { return new Color (unchecked ((int) 0xFF90EE90)); } }
		public static Color Gray { get { return new Color (unchecked ((int) 0xFF808080)); } }
		public static Color DarkGray { get { return new Color (unchecked ((int) 0xFFA9A9A9)); } }

		public static implicit operator int (Color c) { return c.color; }

		/// <summary>Parses "#RRGGBB" or "#AARRGGBB" (and the color names that Android knows); anything else throws, as on Android.</summary>
		public static Color ParseColor (string colorString)
		{
			if (string.IsNullOrEmpty (colorString))
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			if (colorString [0] == '#') {
				var hex = colorString.Substring (1);
				long value;
				if ((hex.Length == 6 || hex.Length == 8) && long.TryParse (hex, System.Globalization.NumberStyles.HexNumber, null, out value))
					return new Color (unchecked ((int) (hex.Length == 6 ? value | 0xFF000000L : value)));
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			}
			switch (colorString.ToLowerInvariant ()) {
			case "black": return Black;
			case "white": return White;
			case "red": return Red;
			case "green": return Green;
			case "blue": return Blue;
			case "transparent": return Transparent;
			default: throw new Java.Lang.IllegalArgumentException ("Unknown color");
			}
		}

		public static bool operator == (Color a, Color b) { return a.color == b.color; }
		public static bool operator != (Color a, Color b) { return a.color != b.color; }

		public bool Equals (Color other) { return color == other.color; }
		public override bool Equals (object obj) { return obj is Color && Equals ((Color) obj); }
		public override int GetHashCode () { return color; }
		public override string ToString () { return string.Format ("Color [A={0}, R={1}, G={2}, B={3}]", A, R, G, B); }

		public static int GetAlphaComponent (int color) { return (color >> 24) & 0xFF; }
		public static int GetRedComponent (int color) { return (color >> 16) & 0xFF; }
		public static int GetGreenComponent (int color) { return (color >> 8) & 0xFF; }
		public static int GetBlueComponent (int color) { return color & 0xFF; }
	}
}
