using cyleTec.DomainModels.Commerce;
using Xunit;

namespace PointOfSale.Tests
{
    public class OrderDetailRulesTests
    {
        [Fact]
        public void DisplayPriceWithModifier_AddsTheModifierLinesToTheLinePrice()
        {
            var line = new OrderDetail { DisplayPrice = 10m };
            line.OrderDetails1.Add(new OrderDetail { DisplayPrice = 1.5m });
            line.OrderDetails1.Add(new OrderDetail { DisplayPrice = 2m });

            Assert.Equal(13.5m, line.DisplayPriceWithModifier);
        }

        [Fact]
        public void DisplayQuantity_OfAModifierLine_IsCountedPerUnitOfItsParent()
        {
            var parent = new OrderDetail { Quantity = 3 };
            var modifier = new OrderDetail { Quantity = 2, OrderDetail1 = parent };

            Assert.Equal(3, parent.DisplayQuantity);
            Assert.Equal(6, modifier.DisplayQuantity);
        }

        [Fact]
        public void HaveItemDiscountOrPromotion_OnlyAPositiveDiscountOrPromotionCounts()
        {
            Assert.False(new OrderDetail { DiscountAmount = 0m, ItemPromotion = 0m }.HaveItemDiscountOrPromotion);
            Assert.True(new OrderDetail { DiscountAmount = 5000m }.HaveItemDiscountOrPromotion);
            Assert.True(new OrderDetail { UsedAsTargetPromotion = true }.HaveItemDiscountOrPromotion);
        }

        [Fact]
        public void CanBeMerged_APlainLineMerges_ALineWithModifiersDoesNot()
        {
            var plain = new OrderDetail();
            var withModifier = new OrderDetail();
            withModifier.OrderDetails1.Add(new OrderDetail());

            Assert.True(plain.CanBeMerged);
            Assert.False(withModifier.CanBeMerged);
        }
    }
}
