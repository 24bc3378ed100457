/*
 * Wraps one LINQ group of orders as a GroupItem and keeps the group's key as Category, so a
 * grouped list can label each group.
 */
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;

namespace cyleTec.ViewModels
{
    public class OrderListGrouping : GroupItem<cyleTec.DomainModels.Commerce.Order>
    {
        public OrderListGrouping(IGrouping<string, cyleTec.DomainModels.Commerce.Order> groupItem)
            : base(groupItem)
        {
            this.Category = groupItem.Key;
        }
        public string Category { get; private set; }
    }

}
