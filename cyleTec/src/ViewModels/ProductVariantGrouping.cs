/*
 * Wraps one LINQ group of variant items for grouped display, keeping the group key as its category
 * name.
 */
using Intersoft.Fensalix;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class ProductVariantGrouping : GroupItem<ProductVariantItem>
    {
        public ProductVariantGrouping(IGrouping<string, ProductVariantItem> groupItem)
            : base(groupItem)
        {
            Category = groupItem.Key;
        }

        public string Category { get; private set; }
    }
}
