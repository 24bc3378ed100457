using System.Collections.Generic;
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the class that is used to apply the customized color palette to the chart.
    /// </summary>
    public class ColorPalette : ModelBase
    {
        #region Fields

        private string paletteOrderSequence;
        private PaletteOrders paletteOrder;
        private PaletteTypes palette;
        private List<Palette> customPalette;
        private string customPaletteName;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the custom palette.
        /// </summary>
        public List<Palette> CustomPalette
        {
            get
            {
                return customPalette;
            }
            set
            {
                // Only a different list reference raises PropertyChanged; adding to or removing
                // from the current list raises nothing.
                if (customPalette != value)
                {
                    customPalette = value;
                    OnPropertyChanged("CustomPalette");
                }
            }
        }

        /// <summary>
        /// Gets or sets the name of the custom palette.
        /// </summary>
        public string CustomPaletteName
        {
            get
            {
                return customPaletteName;
            }
            set
            {
                // String comparison is by value, so setting the same name again does not notify.
                if (customPaletteName != value)
                {
                    customPaletteName = value;
                    OnPropertyChanged("CustomPaletteName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the palette order sequence.
        /// </summary>
        public string PaletteOrderSequence
        {
            get
            {
                return this.paletteOrderSequence;
            }
            set
            {
                if (this.paletteOrderSequence != value)
                {
                    this.paletteOrderSequence = value;
                    OnPropertyChanged("PaletteOrderSequence");
                }
            }
        }

        /// <summary>
        /// Gets or sets the palette order.
        /// </summary>
        public PaletteOrders PaletteOrder
        {
            get
            {
                return this.paletteOrder;
            }
            set
            {
                if (this.paletteOrder != value)
                {
                    this.paletteOrder = value;
                    OnPropertyChanged("PaletteOrder");
                }
            }
        }

        /// <summary>
        /// Gets or sets the palette type.
        /// </summary>
        public PaletteTypes Palette
        {
            get
            {
                return this.palette;
            }
            set
            {
                if (this.palette != value)
                {
                    this.palette = value;
                    OnPropertyChanged("Palette");
                }
            }
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref = "ColorPalette.cs"/> class.
        ///</summary>
        public ColorPalette()
        {
            // The default order is a comma-separated list of ten positions, given as text.
            PaletteOrderSequence = "1,2,3,4,5,6,7,8,9,10";
            this.PaletteOrder = PaletteOrders.Sequential;
            this.Palette = PaletteTypes.Default;
            // This starts as an empty list rather than null, so custom palettes can be added to it
            // at once.
            this.CustomPalette = new List<Palette>();
        }
        #endregion
    }
}
