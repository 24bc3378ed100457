/*
 * Wraps a LINQ grouping of modifiers and exposes the group's key as Category.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class ProductModifierGrouping : GroupItem<Modifier>
	{
        public ProductModifierGrouping(IGrouping<string, Modifier> groupItem) : base(groupItem)
		{
            Category = groupItem.Key;
		}

		public string Category { get; private set; }
	}
}
