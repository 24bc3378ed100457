using Intersoft.Fensalix.Drawing;
using System;
using Color = Intersoft.Fensalix.Drawing.Color;

namespace Intersoft.Fensalix.UI.DataVisualization
{
	/// <summary>
	/// represents the Font Class holding infomration like the font family, font size, font style, font weight and  font brush
	/// used in DataVisualization controls.
	/// <see cref="Intersoft.Fensalix.UI.DataVisualization"/>
	/// </summary>
	public class Font : ModelBase
	{
		private Color textColorValue;
		private string fontFamilyValue;
		private FontStyles fontStyleValue;
		private FontWeight fontWeightValue;
		private int fontSizeValue;
		private Font androidFontValue;
		private Font iosFontValue;
		private string fontKeyValue;
		private Font parentValue;

		/// <summary>
		/// The actual Android font which holds the runtime versions
		/// of the owner's font property values. 
		/// </summary>
		public Font AndroidFont
		{
			get
			{
				return this.androidFontValue;
			}
			set
			{
				if (this.androidFontValue != value)
				{
					this.androidFontValue = value;
					OnPropertyChanged("AndroidFont");
				}
			}
		}

		/// <summary>
		/// The actual iOS font which holds the runtime versions
		/// of the owner's font property values. 
		/// </summary>
		public Font iOSFont
		{
			get
			{
				return this.iosFontValue;
			}
			set
			{
				if (this.iosFontValue != value)
				{
					this.iosFontValue = value;
					OnPropertyChanged("iOSFont");
				}
			}

		}

		/// <summary>
		/// Gets or sets the Font family to be used to display the content in the label.
		/// </summary>
		/// <value>The String value of the Font-Family to be used. For eg: "Arial", "Times New Roman".</value>
		public string FontFamily
		{
			get
			{
				return this.fontFamilyValue;
			}
			set
			{
				if (this.fontFamilyValue != value)
				{
					fontFamilyValue = value;

					// Changes on this font are pushed down to both platform fonts. This overwrites
					// any value they got from the platform string.
					if (iOSFont != null)
						iOSFont.FontFamily = value;

					if (AndroidFont != null)
						AndroidFont.FontFamily = value;

					OnPropertyChanged("FontFamily");

					// FontKey is rebuilt after every change to family, size, style or weight, for
					// example "Helvetica Normal Normal 12". TextColor is not part of the key.
					FontKey = this.FontFamily + " " + this.FontStyle + " " + this.FontWeight + " " + this.FontSize;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Font Size to be used to display the content in the Label.
		/// </summary>
		/// <value>The int value of the Font-Size to be used. For eg: 10, 12.</value>
		public int FontSize
		{
			get
			{
				return this.fontSizeValue;
			}
			set
			{
				if (this.fontSizeValue != value)
				{
					fontSizeValue = value;

					if (iOSFont != null)
						iOSFont.FontSize = value;

					if (AndroidFont != null)
						AndroidFont.FontSize = value;

					OnPropertyChanged("FontSize");

					FontKey = this.FontFamily + " " + this.FontStyle + " " + this.FontWeight + " " + this.FontSize;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Font Style to be used to display the content in the Label.
		/// </summary>
		/// <value>The enum value of FontStyle to be used. For eg: FontStyle.Normal, FontStyle.Italic.</value>
		public FontStyles FontStyle
		{
			get
			{
				return this.fontStyleValue;
			}
			set
			{
				if (this.fontStyleValue != value)
				{
					fontStyleValue = value;

					if (iOSFont != null)
						iOSFont.FontStyle = value;

					if (AndroidFont != null)
						AndroidFont.FontStyle = value;

					OnPropertyChanged("FontStyle");

					FontKey = this.FontFamily + " " + this.FontStyle + " " + this.FontWeight + " " + this.FontSize;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Font Weight to be used to display the content in the Label.
		/// </summary>
		/// <value>The enum value of FontWeight to be used. For eg: FontWeight.Normal, FontWeight.Bold.</value>
		public FontWeight FontWeight
		{
			get
			{
				return this.fontWeightValue;
			}
			set
			{
				if (this.fontWeightValue != value)
				{
					fontWeightValue = value;

					if (iOSFont != null)
						iOSFont.FontWeight = value;

					if (AndroidFont != null)
						AndroidFont.FontWeight = value;

					OnPropertyChanged("FontWeight");

					FontKey = this.FontFamily + " " + this.FontStyle + " " + this.FontWeight + " " + this.FontSize;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Font Brush to be used to display the content in the Label.
		/// </summary>
		/// <value>The Brush to be used as FontColor. For eg: "Blue"</value>
		public Color TextColor
		{
			get
			{
				return this.textColorValue;
			}
			set
			{
				if (this.textColorValue != value)
				{
					textColorValue = value;

					if (iOSFont != null)
						iOSFont.TextColor = value;

					if (AndroidFont != null)
						AndroidFont.TextColor = value;

					OnPropertyChanged("TextColor");

				}
			}
		}

		/// <summary>
		/// The key which determines the Full-list Key of the font family passed.
		/// </summary>
		public string FontKey
		{
			get
			{
				return this.fontKeyValue;
			}
			set
			{
				this.fontKeyValue = value;
			}
		}

		internal Font Parent
		{
			get
			{
				return this.parentValue;
			}
			set
			{
				this.parentValue = value;
			}
		}

		void GenerateFont(string font)
		{
			string split = font;
			int index = 0, start = 0, offset = 0;
			char c;
			for (index = 0; index < split.Length; index++)
			{
				c = split[index];
				offset++;
				// A token ends at a comma or at the last character. For "Arial,12" the tokens are
				// "Arial" and "12". The last character is kept, because no comma follows it.
				if (c.Equals(',') || offset == font.Length)
				{
					string trimmed;
					// Before the end the trailing comma is dropped, so one is subtracted from the
					// length. At the end nothing is dropped.
					if (offset < font.Length)
						trimmed = font.Substring(start, offset - start - 1);
					else
						trimmed = font.Substring(start, offset - start);

					trimmed = trimmed.Trim();
					int intVal;
					bool number = int.TryParse(trimmed, out intVal);
					// The next token starts just past the comma. Spaces around a token are trimmed,
					// so in "Arial, 12" the second token is read as "12".
					start = offset;

					// Checks run in order: bold, italic, colour, number, then family. So "bold"
					// and "normal" never become a family name.
					if (trimmed.ToLowerInvariant().Equals("bold"))
						this.FontWeight = FontWeight.Bold;
					else if (trimmed.ToLowerInvariant().Equals("italic"))
						this.FontStyle = FontStyles.Italic;
					else if (trimmed.Contains("#"))
					{
						string hex1 = trimmed.Substring(1, 2);
						string hex2 = trimmed.Substring(3, 2);
						string hex3 = trimmed.Substring(5, 2);

						int r = int.Parse(hex1, System.Globalization.NumberStyles.HexNumber);
						int g = int.Parse(hex2, System.Globalization.NumberStyles.HexNumber);
						int b = int.Parse(hex3, System.Globalization.NumberStyles.HexNumber);

						this.TextColor = Color.FromArgb(255, (byte) r, (byte) g, (byte) b);
					}
					else if (number)
						this.FontSize = intVal;
					else if (!trimmed.ToLowerInvariant().Equals("normal"))
						this.FontFamily = trimmed;
				}
			}
		}

		void GeneratePlatformFont(string font, string platform)
		{
			// A new platform font is created and copies the current, default values of this font.
			// Only the tokens given then override them. An empty side of the ';' leaves a plain
			// copy.
			if (platform.Equals("iOS"))
				iOSFont = new Font(this);
			else
				AndroidFont = new Font(this);

			string split = font;
			int index = 0, start = 0, offset = 0;
			char c;
			for (index = 0; index < split.Length; index++)
			{
				c = split[index];
				offset++;
				if (c.Equals(',') || offset == font.Length)
				{
					string trimmed;
					if (offset < font.Length)
						trimmed = font.Substring(start, offset - start - 1);
					else
						trimmed = font.Substring(start, offset - start);

					trimmed = trimmed.Trim();
					int intVal;
					bool number = int.TryParse(trimmed, out intVal);
					start = offset;

					if (trimmed.ToLowerInvariant().Equals("bold"))
					{
						if (platform.Equals("iOS"))
							iOSFont.FontWeight = FontWeight.Bold;
						else
							AndroidFont.FontWeight = FontWeight.Bold;
					}
					else if (trimmed.ToLowerInvariant().Equals("italic"))
					{
						if (platform.Equals("iOS"))
							iOSFont.FontStyle = FontStyles.Italic;
						else
							AndroidFont.FontStyle = FontStyles.Italic;
					}
					else if (trimmed.Contains("#"))
					{
						string hex1 = trimmed.Substring(1, 2);
						string hex2 = trimmed.Substring(3, 2);
						string hex3 = trimmed.Substring(5, 2);

						int r = int.Parse(hex1, System.Globalization.NumberStyles.HexNumber);
						int g = int.Parse(hex2, System.Globalization.NumberStyles.HexNumber);
						int b = int.Parse(hex3, System.Globalization.NumberStyles.HexNumber);

						if (platform.Equals("iOS"))
							iOSFont.TextColor = Color.FromArgb(255, (byte) r, (byte) g, (byte) b);
						else
							AndroidFont.TextColor = Color.FromArgb(255, (byte) r, (byte) g, (byte) b);
					}
					else if (number)
					{
						if (platform.Equals("iOS"))
							iOSFont.FontSize = intVal;
						else
							AndroidFont.FontSize = intVal;
					}
					else if (!trimmed.ToLowerInvariant().Equals("normal"))
					{
						if (platform.Equals("iOS"))
							iOSFont.FontFamily = trimmed;
						else
							AndroidFont.FontFamily = trimmed;
					}
				}
			}
		}

		void GenerateDefault()
		{
			this.TextColor = Colors.Black;
			this.FontFamily = "Helvetica";
			this.FontSize = 12;
			this.FontStyle = FontStyles.Normal;
			this.FontWeight = FontWeight.Normal;
			this.FontKey = this.FontFamily + " " + this.FontStyle.ToString() + " " + this.FontWeight + " "
						   + this.FontSize;
		}

		string targetOS = "";

		/// <summary>
		/// Constructor for Font class. Allows mulitple fonts seperated by comma(',')
		/// </summary>
		/// <param name="font"> The font input by the developer. The input can be from the following combinations
		/// FontFamily,
		/// FontFamily; FontSize, HexValue or FontWeight (Bold)
		/// Different fonts for android and iOS can be specified using ';' delimiter. Fonts before the ';' is 
		/// iOS specific fonts, while fonts after '; ' signifies Android specific fonts. 
		/// </param>
		public Font(string font)
		{
			// Defaults are applied first, so any part the string leaves out keeps Helvetica, 12,
			// black, normal.
			GenerateDefault();
			string iOSFonts = "", AndroidFonts = "";

			if (font.Contains(";"))
			{
				// Only the first ';' splits the string. The text before it is for iOS and the rest
				// is for Android. This font itself keeps the defaults.
				int index = font.IndexOf(';');
				iOSFonts = font.Substring(0, index);
				AndroidFonts = font.Substring(index + 1, font.Length - (index + 1));

				GeneratePlatformFont(iOSFonts, "iOS");
				GeneratePlatformFont(AndroidFonts, "Android");
			}
			else
				GenerateFont(font);
		}

		/// <summary>
		/// Constructor for Font class. Applies the default font settings.
		/// </summary>
		public Font()
		{
			GenerateDefault();
		}

		/// <summary>
		/// Constructor for Font class. Copies the settings of the specified font and uses it as the parent.
		/// </summary>
		public Font(Font font)
		{
			// A copy has no platform fonts of its own. The original becomes its Parent.
			TextColor = font.TextColor;
			FontFamily = font.FontFamily;
			FontSize = font.FontSize;
			FontStyle = font.FontStyle;
			this.FontWeight = font.FontWeight;
			FontKey = this.FontFamily + " " + this.FontStyle.ToString() + " " + this.FontWeight + " "
					  + this.FontSize;
			Parent = font;
		}

		/// <summary>
		/// This method returns the Scaled FontSize for the current density
		/// </summary>
		/// <param name="scaledDensity">The density which is returned from the ScaledDensity</param>
		/// <returns>FontSize as float by multiplying to the FontSize</returns>
		public float getPxFromDp(float scaledDensity)
		{
			// For example, size 12 at density 2.0 gives 24.
			return (float) FontSize*scaledDensity;
		}

		/// <summary>
		/// Get the font for the current platform
		/// </summary>
		/// <returns>A font object specific to the platform</returns>
		public Font GetFont()
		{
			// The platform is looked up once on first call and cached in targetOS. Every OS other
			// than iOS counts as Android.
			if (this.targetOS.Equals(""))
			{
				var operatingSystem = ServiceProvider.GetService<IApplicationService>().GetContext().Platform.OperatingSystem;
				this.targetOS = operatingSystem == OSKind.iOS ? "iOS" : "Android";
			}
			if (this.targetOS.Equals("iOS"))
			{
				// If no font was set for this platform, this font is used.
				if (iOSFont == null)
					return this;
				return iOSFont;
			}
			else
			{
				if (AndroidFont == null)
					return this;
				return AndroidFont;
			}
		}
	}
}
