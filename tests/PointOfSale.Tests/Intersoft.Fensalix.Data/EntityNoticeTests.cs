using System.Collections.Generic;
using cyleTec.DomainModels.Commerce;
using Xunit;

namespace PointOfSale.Tests
{
    public class EntityNoticeTests
    {
        // The cart's note label follows Order.Notes: a changed value is told once, whether the entity's OnPropertyChanged
        // override skips its base (Order's) or calls it (OrderDetail's).
        [Fact]
        public void AChangedValueIsToldOnceWhetherOrNotTheOverrideCallsItsBase()
        {
            var order = new Order();
            var line = new OrderDetail();
            var told = new List<string>();
            order.PropertyChanged += (s, e) => told.Add("Order." + e.PropertyName);
            line.PropertyChanged += (s, e) => told.Add("OrderDetail." + e.PropertyName);

            order.Notes = "less ice";
            line.Notes = "no sugar";

            Assert.Equal(new[] { "Order.Notes", "OrderDetail.Notes" }, told);
        }
    }
}
