/*
 * Integer width and height of a table layout plus a background image URL.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class TableLayoutPropertiesModel : ModelBase
	{
		public int Width { get; set; }

		public int Height { get; set; }

        public string BackgroundUrl { get; set; }
    }
}
