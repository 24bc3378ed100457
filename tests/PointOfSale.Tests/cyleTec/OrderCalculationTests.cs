using System;
using System.Collections.Generic;
using System.Linq;
using cyleTec;
using cyleTec.Core;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// The order's calculation as the cart runs it (OrderViewModel.UpdateCalculation over the pieces of
    /// OrderViewModel.Calculation/.13/.14), payment against it, and the shift inventory report. They share the
    /// app container, so they run one after another in this class.
    /// </summary>
    [Collection("035 app container")]
    public class OrderCalculationTests
    {
        private readonly CommerceAppSettings _settings;

        public OrderCalculationTests()
        {
            _settings = new CommerceAppSettings();
            _settings.AppKind = "retail_pos";
            _settings.GeneralSettings = new GeneralSetting();
            _settings.StoreSettings = new StoreSetting();
            _settings.AdditionalCharges = new List<AdditionalCharge>();
            _settings.Promotions = new List<Promotion>();
            _settings.OutletId = Guid.NewGuid().ToString();
            _settings.GeneralSettings.ApplyPromotionAutomatically = true;
            Container.Current.RegisterInstance(_settings);
            if (!Container.Current.CanResolve<AppEcosystemListing>())
            {
                Container.Current.RegisterInstance(new AppEcosystemListing());
            }
        }

        private static OrderViewModel Cart(double taxRate, params (decimal price, int quantity)[] lines)
        {
            var cart = new OrderViewModel();
            cart.DontUpdateCalculationWhenCollectionChanged = true;
            cart.Order = new Order { OrderId = Guid.NewGuid(), Status = "draft", Channel = "pos" };
            cart.Order.Properties = new List<OrderProperty>();
            if (taxRate > 0)
            {
                cart.AppliedTax = new Tax { TaxId = Guid.NewGuid(), Name = "PPN", TaxRate = taxRate };
                cart.Tax = taxRate;
            }

            foreach (var line in lines)
            {
                cart.Items.Add(new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = cart.Order.OrderId, ProductName = "Item " + line.price, BasePrice = line.price, Quantity = line.quantity, Taxable = true, CreatedDate = DateTime.Now });
            }

            return cart;
        }

        [Fact]
        public void Subtotal_IsQuantityTimesPrice_AndExclusiveTaxIsAddedOnTop_OnTheCartAndTheOrder()
        {
            var cart = Cart(10, (10000m, 2), (5000m, 1));

            cart.UpdateCalculation();

            Assert.Equal(25000m, cart.SubtotalPrice);
            Assert.Equal(2500m, cart.TaxValue);
            Assert.Equal(27500m, cart.TotalPrice);
            Assert.Equal(27500m, cart.Order.TotalAmount);
            Assert.Equal(25000m, cart.Order.TotalOrderAmount);
            Assert.Contains(cart.Order.Properties, o => o.Type == "tax" && o.Amount == 2500m);
        }

        [Fact]
        public void OrderDiscountPercentage_ComesOffTheLines_BeforeTaxIsTaken()
        {
            var cart = Cart(10, (10000m, 2), (5000m, 1));
            cart.CustomDiscountPercentage = 10;
            cart.Discount = 10;

            cart.UpdateCalculation();

            Assert.Equal(2500m, cart.DiscountValue);
            Assert.Equal(22500m, cart.SubtotalPrice);
            Assert.Equal(2250m, cart.TaxValue);
            Assert.Equal(24750m, cart.TotalPrice);
        }

        [Fact]
        public void ACustomDiscountAmount_ThatCannotCombine_IsSharedInFullOverTheLinesWithoutTheirOwnDiscount()
        {
            _settings.GeneralSettings.CannotCombinedDiscountOrPromotion = true;
            var cart = Cart(0, (10000m, 1), (10000m, 1), (20000m, 1));
            var ownDiscount = cart.Items.First();
            ownDiscount.DiscountPercentage = 10;
            cart.CustomDiscountAmount = 3000m;

            cart.UpdateCalculation();

            Assert.Equal(0m, ownDiscount.DiscountOrderAmount);
            Assert.Equal(3000m, cart.Items.Sum(o => o.DiscountOrderAmount));
            Assert.Equal(36000m, cart.TotalPrice);
        }

        [Fact]
        public void DiscountOrderPromotion_IsSharedOverTheLines_AndTakenOffTheSubtotal()
        {
            var promotion = new Promotion { PromotionId = Guid.NewGuid(), Name = "Hemat 3000", Type = "discount_order" };
            promotion.Properties = "{\"RequiredPrice\":20000,\"DiscountType\":\"amount\",\"Amount\":3000}";
            promotion.Policy = "{\"AllowMultiple\":false,\"CanUseWithAnotherPrmootion\":true}";
            _settings.Promotions.Add(promotion);
            var cart = Cart(0, (10000m, 2), (5000m, 1));

            cart.UpdateCalculation();

            Assert.Equal(3000m, cart.PromotionPrice);
            Assert.Equal(3000m, cart.Items.Sum(o => o.OrderPromotion));
            Assert.Equal(22000m, cart.SubtotalPrice);
            Assert.Equal(22000m, cart.TotalPrice);
        }

        [Fact]
        public void ServiceChargeOnTheSubtotal_IsAdded_AndTaxedAtTheOrderRate()
        {
            var serviceCharge = new AdditionalCharge { AdditionalChargesId = Guid.NewGuid(), Name = "Service", Value = 5, Position = "subtotal" };
            _settings.AdditionalCharges.Add(serviceCharge);
            _settings.GeneralSettings.EnableServiceCharge = true;
            var cart = Cart(10, (10000m, 2), (5000m, 1));

            cart.UpdateCalculation();

            Assert.Equal(1250m, cart.SubtotalAdditionalChargePrice);
            Assert.Equal(26250m, cart.SubtotalPrice);
            Assert.Equal(2625m, cart.TaxValue);
            Assert.Equal(28875m, cart.TotalPrice);
            Assert.Contains(cart.Order.Properties, o => o.Type == "additional_charge" && o.Amount == 1250m);
        }

        [Fact]
        public void Rounding_TakesTheTotalToTheNearestInterval_AndIsKeptOnTheOrder()
        {
            var pos = _settings.StoreSettings.PaymentSettingsModel.PosPaymentSetting;
            pos.EnableRounding = true;
            pos.RoundingInterval = 100m;
            var cart = Cart(0, (12345m, 1));

            cart.UpdateCalculation();

            Assert.Equal(12300m, cart.TotalPrice);
            Assert.Equal(-45m, cart.Order.RoundingAmount);
            Assert.Contains(cart.Order.Properties, o => o.Type == "rounding" && o.Amount == -45m);
        }

        [Fact]
        public void InclusiveTax_IsTakenOutOfThePrice_NotAddedToTheTotal()
        {
            var cart = Cart(10, (11000m, 1));
            cart.Order.TaxInclusive = true;

            cart.UpdateCalculation();

            // 10/110 of 11000, to the cent.
            Assert.Equal(1000m, Math.Round(cart.TaxValue, 2));
            Assert.Equal(11000m, cart.TotalPrice);
        }

        [Fact]
        public void Payments_AddUpToWhatIsPaid_AndAnOverpaymentLeavesChangeToGiveBack()
        {
            var cart = Cart(10, (10000m, 2), (5000m, 1));
            cart.UpdateCalculation();
            Container.Current.RegisterInstance(cart);
            var payment = new TransactionViewModel();
            var cash = new PaymentType { PaymentTypeId = Guid.NewGuid(), Name = "Cash", Gateway = "cash" };

            payment.Items.Add(new PaymentMethod(payment, cash, 20000m, "cash", null, null));

            Assert.Equal(20000m, cart.TotalPayed);
            Assert.Equal(7500m, cart.Remaining);

            payment.Items.Add(new PaymentMethod(payment, cash, 10000m, "cash", null, null));

            // Paid 30000 for 27500: nothing remains, 2500 is owed back.
            Assert.Equal(30000m, cart.TotalPayed);
            Assert.Equal(-2500m, cart.Remaining);
        }

        [Fact]
        public void QuickCashAfterAnotherPayment_AddsToWhatIsPaid()
        {
            var cart = Cart(10, (10000m, 2), (5000m, 1));
            cart.UpdateCalculation();
            Container.Current.RegisterInstance(cart);
            ServiceProvider.AddService<IViewService>(new AndroidViewService());
            var payment = new TransactionViewModel();
            payment.Items.Add(new PaymentMethod(payment, new PaymentType { PaymentTypeId = Guid.NewGuid(), Name = "Bank Transfer", Gateway = "custom" }, 10000m, "cash", null, null));

            payment.ExecuteRecommendedCash(10000m);

            // 10000 by transfer and 10000 in quick cash of 27500.
            Assert.Equal(20000m, cart.TotalPayed);
            Assert.Equal(7500m, cart.Remaining);
        }

        [Fact]
        public void AYukkPaymentMarkedPaid_StaysPendingWithWhoMarkedIt()
        {
            var cart = Cart(10, (25000m, 1));
            Container.Current.RegisterInstance(cart);
            var payment = new TransactionViewModel();
            var yukk = new PosYukkDialogViewModel { IsPending = true, CustomerPhoneNumber = "081234567890", MarkPaidBy = "Ana" };
            var method = new PaymentMethod(payment, new PaymentType { PaymentTypeId = Guid.NewGuid(), Name = "Yukk", Gateway = "yukk" }, 27500m, "yukk.png", null, null) { PaymentDataModel = new cyleTec.DomainModels.Models.PaymentDataModel() };

            payment.SetMarkPaidData(method, yukk);

            Assert.True(method.IsPending);
            Assert.Equal("081234567890", method.PaymentDataModel.CustomerPhoneNumber);
            Assert.Equal("Ana", method.PaymentDataModel.MarkPaidBy);
        }

        [Fact]
        public void APaymentOfTheWholeTotal_TellsThePaymentScreenNothingRemains()
        {
            var cart = Cart(10, (25000m, 1));
            cart.UpdateCalculation();
            Container.Current.RegisterInstance(cart);
            var payment = new TransactionViewModel();
            var raised = new List<string>();
            cart.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            payment.Items.Add(new PaymentMethod(payment, new PaymentType { PaymentTypeId = Guid.NewGuid(), Name = "Bank Transfer", Gateway = "custom" }, 27500m, "cash", null, null));

            Assert.Contains("Remaining", raised);
            Assert.Equal(0m, cart.Remaining);
        }

        [Fact]
        public void AcceptPaymentKeypad_MultipliesTwoFiveDigitAmountsWithoutWrapping()
        {
            _settings.PaymentSettings = new PaymentSetting();
            Container.Current.RegisterInstance(Cart(0));
            var keypad = new PosAcceptPaymentViewModel();
            foreach (char digit in "99999")
                keypad.AddNumberCommand.Execute(digit.ToString());
            keypad.TimesCommand.Execute(null);
            foreach (char digit in "99999")
                keypad.AddNumberCommand.Execute(digit.ToString());

            Assert.Equal(9999800001m, keypad.Amount);
        }

        [Fact]
        public void ShiftInventoryReport_SumsTheFulfilledQuantitiesOfAProductOverTheShiftsOrders()
        {
            var cart = new OrderViewModel();
            var product = new Product { ProductId = Guid.NewGuid(), Type = "standard", TrackInventory = true, ProductHeader = new ProductHeader { Name = "Kopi Susu" } };
            product.ProductInventories.Add(new ProductInventory { ProductId = product.ProductId });
            var orders = new List<Order>();
            foreach (var (quantity, status) in new[] { (2, "fulfilled"), (3, "fulfilled"), (4, "pending") })
            {
                var order = new Order { OrderId = Guid.NewGuid() };
                var line = new OrderDetail { OrderDetailId = Guid.NewGuid(), Product = product, ProductId = product.ProductId, ProductName = "Kopi Susu", Quantity = quantity, FulfillmentStatus = status };
                line.MetaFieldsModel.Status = "take_away";
                order.OrderDetails.Add(line);
                orders.Add(order);
            }

            var report = cart.GetShiftInventoryStock(orders);

            var row = Assert.Single(report);
            Assert.Equal(5d, row.Quantity);
        }

        [Fact]
        public void ARefundsTotalStaysTheSameWhenItsItemIsPickedAgain()
        {
            var cart = Cart(0, (10000m, 2));
            cart.UpdateCalculation();
            var line = cart.Items.Single();
            line.FulfillmentStatus = "fulfilled";
            line.RefundMaxValue = 2;
            line.OrderDetailProperties.Add(new OrderDetailProperty { Type = "promotion", Name = "Promo", Amount = 2000m });
            Container.Current.RegisterInstance(cart);
            var refund = new RefundViewModel();
            refund.Navigated(new NavigatedParameter(cart.Order, null));

            refund.SelectedItems.Add(refund.SourceItems.Single());
            var first = refund.TotalRefund;
            refund.SelectedItems.Clear();
            refund.SelectedItems.Add(refund.SourceItems.Single());

            Assert.Equal(18000m, first);
            Assert.Equal(18000m, refund.TotalRefund);
        }

        [Fact]
        public void RefundAll_KeepsAHalfOrMoreFractionOfTheTotal()
        {
            var cart = Cart(10, (1005m, 1));
            cart.UpdateCalculation();
            var line = cart.Items.Single();
            line.FulfillmentStatus = "fulfilled";
            line.RefundMaxValue = 1;
            Container.Current.RegisterInstance(cart);
            var refund = new RefundViewModel();
            refund.Navigated(new NavigatedParameter(cart.Order, null));

            refund.RefundAllCommand.Execute(null);

            // 1005 and 10% tax: 1105.5, not 1106.
            Assert.Equal(1105.5m, refund.TotalRefund);
        }

        [Fact]
        public void ARefundKeepsTheFixedDiscountOfAVariantWithoutAPercentage()
        {
            var cart = Cart(0, (10000m, 1));
            cart.UpdateCalculation();
            var line = cart.Items.Single();
            line.FulfillmentStatus = "fulfilled";
            line.RefundMaxValue = 1;
            line.OrderDetails1.Add(new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = cart.Order.OrderId, ProductName = "Large", BasePrice = 5000m, Quantity = 1, RefundMaxValue = 1, DiscountAmount = 1000m, CreatedDate = DateTime.Now });
            Container.Current.RegisterInstance(cart);
            var refund = new RefundViewModel();

            refund.Navigated(new NavigatedParameter(cart.Order, null));

            // 10000 and the variant's 5000 less its 1000 discount.
            Assert.Equal(14000m, refund.RemainingOnOrder);
        }

        [Fact]
        public void OrderDiscountWithOrderChargeAndPercentagePromotion_TaxesWhatTheSubtotalHolds()
        {
            _settings.AdditionalCharges.Add(new AdditionalCharge { AdditionalChargesId = Guid.NewGuid(), Name = "Service", Value = 10, Position = "order" });
            var promotion = new Promotion { PromotionId = Guid.NewGuid(), Name = "Hemat 10%", Type = "discount_order" };
            promotion.Properties = "{\"RequiredPrice\":0,\"DiscountType\":\"percentage\",\"Amount\":10}";
            promotion.Policy = "{\"AllowMultiple\":false,\"CanUseWithAnotherPrmootion\":true}";
            _settings.Promotions.Add(promotion);
            var cart = Cart(10, (100000m, 1));
            cart.CustomDiscountPercentage = 20;
            cart.Discount = 20;

            cart.UpdateCalculation();

            // 100000 + 10000 charge - 11000 promotion - 19800 discount: 79200, taxed at 10%.
            Assert.Equal(79200m, cart.SubtotalPrice);
            Assert.Equal(7920m, cart.TaxValue);
        }
    }
}
