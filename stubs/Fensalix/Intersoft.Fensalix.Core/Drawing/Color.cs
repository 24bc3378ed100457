// Stand-in for the Fensalix framework's platform-neutral colour: written from its callers.
using System;
using System.Globalization;

namespace Intersoft.Fensalix.Drawing
{
    public struct Color
    {
        public Color(byte a, byte r, byte g, byte b)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        public byte A { get; private set; }
        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }

        /// <summary>Whether no colour was given (the default value: all components 0; 014's DialogActivity skips such button colours).</summary>
        public bool IsEmpty
        {
            get { return A == 0 && R == 0 && G == 0 && B == 0; }
        }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color(a, r, g, b);
        }

        /// <summary>Reads "#AARRGGBB" or "#RRGGBB" (the '#' may be left out); six digits are opaque.</summary>
        public static Color FromHex(string hex)
        {
            string digits = (hex ?? string.Empty).Trim().TrimStart('#');
            if (digits.Length == 6)
                digits = "FF" + digits;
            if (digits.Length != 8)
                throw new FormatException("Not a colour: " + hex);

            uint argb = uint.Parse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return new Color((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }

        public static bool operator ==(Color left, Color right)
        {
            return left.A == right.A && left.R == right.R && left.G == right.G && left.B == right.B;
        }

        public static bool operator !=(Color left, Color right)
        {
            return !(left == right);
        }

        public override bool Equals(object obj)
        {
            return obj is Color && this == (Color)obj;
        }

        public override int GetHashCode()
        {
            return (A << 24) | (R << 16) | (G << 8) | B;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }
    }
}
