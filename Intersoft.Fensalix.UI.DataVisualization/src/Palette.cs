using System.Collections.Generic;

namespace Intersoft.Fensalix.UI.DataVisualization
{
    /// <summary>
    /// Represents the palette class that is used to apply custom palette to the chart.
    /// </summary>
    public class Palette : ModelBase
    {
        #region Fields
        private string name;
        private List<PaletteResources> resources;

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the name of the palette.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (name != value)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the resources of the palette.
        /// </summary>
        public List<PaletteResources> Resources
        {
            get
            {
                return resources;
            }
            set
            {
                // Notification fires only when the list reference changes, not when its items
                // change.
                if (resources != value)
                {
                    resources = value;
                    OnPropertyChanged("Resources");
                }
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Palette.cs"/> class.
        /// </summary>
        public Palette()
        {
            // The name starts empty and the resources start as an empty list, so neither is null
            // on a new palette.
            Name = "";
            Resources = new List<PaletteResources>();
        }
        #endregion
    }
}
