/*
 * Extra modifier data: a product name and an inventory tracking flag.
 */
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
	public class ModifierPropertiesModel : ModelBase
	{
        public string ProductName { get; set; }
        public bool EnableTrackInventory { get; set; }
    }
}
