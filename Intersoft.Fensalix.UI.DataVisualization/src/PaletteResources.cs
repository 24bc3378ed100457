namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the property to add resources for the custom palette.
    /// </summary>
    public class PaletteResources : ModelBase
    {
        #region Fields
        private SolidColor primaryColor;
        private SolidColor lineColor;
        /// <summary>
        /// The fill is typed as ColorBase, so it can hold a color other than a SolidColor.
        /// </summary>
        private ColorBase fillColor;
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the primary color of the resource in the palette.
        /// </summary>
        public SolidColor PrimaryColor
        {
            get
            {
                return this.primaryColor;
            }
            set
            {
                // This is a reference or operator comparison; setting a color equal to the current
                // one does not notify.
                if (this.primaryColor != value)
                {
                    this.primaryColor = value;
                    OnPropertyChanged("PrimaryColor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the line color of the resource in the palette.
        /// </summary>
        public SolidColor LineColor
        {
            get
            {
                return this.lineColor;
            }
            set
            {
                if (this.lineColor != value)
                {
                    this.lineColor = value;
                    OnPropertyChanged("LineColor");
                }
            }
        }

        /// <summary>
        /// Gets or sets the fill color of the resource in the palette.
        /// </summary>
        public ColorBase FillColor
        {
            get
            {
                return this.fillColor;
            }
            set
            {
                if (this.fillColor != value)
                {
                    this.fillColor = value;
                    OnPropertyChanged("FillColor");
                }
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PaletteResources.cs"/> class.
        /// </summary>
        public PaletteResources(SolidColor primaryColor, SolidColor lineColor, ColorBase fillColor)
        {
            // Each setter runs its change check, so PropertyChanged can fire during construction.
            PrimaryColor = primaryColor;
            LineColor = lineColor;
            FillColor = fillColor;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PaletteResources.cs "/> class.
        /// </summary>
        public PaletteResources(SolidColor primaryColor)
        {
            // A single color fills all three roles, so primary, line and fill match.
            PrimaryColor = primaryColor;
            LineColor = primaryColor;
            FillColor = primaryColor;
        }
        #endregion
    }
}
