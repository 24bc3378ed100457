using System;
using System.Collections.Generic;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Xunit;

namespace PointOfSale.Tests
{
    [Collection("035 app container")]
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

        [Fact]
        public void TheLineEditorShowsTheLinesOwnCustomOrderType()
        {
            var settings = new CommerceAppSettings { AppKind = "hospitality_pos", GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting() };
            settings.StoreSettings.AppsData = new List<AppDataModel> { new AppDataModel { AppId = "pricebook", IsActive = true, Properties = "{\"OrderTypes\":[{\"OrderTypeId\":\"gofood\",\"Text\":\"GoFood\"}]}" } };
            Container.Current.RegisterInstance(settings);
            Container.Current.RegisterInstance(new AppEcosystemListing());
            var cart = new OrderViewModel { Order = new Order { OrderId = Guid.NewGuid() } };
            cart.Order.MetaFieldsModel.Status = "dine_in";
            Container.Current.RegisterInstance(cart);
            var line = new OrderDetail { OrderDetailId = Guid.NewGuid(), Product = new Product(), Quantity = 1, BasePrice = 10000m };
            line.MetaFieldsModel.Status = "gofood";

            var editor = new QuantityViewModel();
            editor.Navigated(new NavigatedParameter(line, null));

            Assert.Equal("gofood", editor.Item.Type?.Value);
        }

        [Fact]
        public void TheLineEditorOpensForALineWithNoProduct()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { AppKind = "retail_pos", GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting() });
            Container.Current.RegisterInstance(new AppEcosystemListing());
            Container.Current.RegisterInstance(new OrderViewModel { Order = new Order { OrderId = Guid.NewGuid() } });
            var line = new OrderDetail { OrderDetailId = Guid.NewGuid(), Quantity = 2, BasePrice = 10000m };

            var editor = new QuantityViewModel();
            editor.Navigated(new NavigatedParameter(line, null));

            Assert.Equal(int.MaxValue, editor.Item.MaxQuantity);
        }

        [Fact]
        public void AScaleReadingLeavesTheEditorOfALineThatIsNotWeighedAlone()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { AppKind = "retail_pos", GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting() });
            Container.Current.RegisterInstance(new AppEcosystemListing());
            var cart = new OrderViewModel { Order = new Order { OrderId = Guid.NewGuid() } };
            Container.Current.RegisterInstance(cart);
            var editor = new QuantityViewModel();
            editor.Navigated(new NavigatedParameter(new OrderDetail { OrderDetailId = Guid.NewGuid(), Product = new Product(), Quantity = 2, BasePrice = 10000m }, null));

            cart.RaisePropertyChange("ScaleWeightChanged");

            Assert.Equal(2, editor.Item.Quantity);
        }
    }
}
