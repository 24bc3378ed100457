/*
 * Wraps one group of product bundles, built from a LINQ grouping keyed by string, and exposes that
 * key as the group's category.
 */
using System.Linq;
using System.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.UI.Xaml.Controls;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services.Commerce;
using cyleTec.Services.PurchaseOrderServiceAgent;
namespace cyleTec.ViewModels
{
    public class ProductBundleGrouping : GroupItem<ProductBundle>
    {
        public ProductBundleGrouping(System.Linq.IGrouping<string, ProductBundle> groupItem)
            : base(groupItem)
        {
            // The grouping key is stored as the category, so a group keyed "Drinks" gets the
            // Category "Drinks".
            Category = groupItem.Key;
        }

        public string Category { get; private set; }
    }
}
