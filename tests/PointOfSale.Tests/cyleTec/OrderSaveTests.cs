using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.Core;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Mobile;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// A POS Express sale from the cart (OrderViewModel.AddProductToCart) and the payment screen (TransactionViewModel)
    /// to its save (AppViewModel.SaveData over SaveOrder): what is stored locally and what goes to the cloud.
    /// </summary>
    [Collection("035 app container")]
    public class OrderSaveTests
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "order-save-" + Guid.NewGuid());

        private class TempSQLiteService : SQLiteService
        {
            private readonly string _folder;

            public TempSQLiteService(string folder)
            {
                _folder = folder;
            }

            public override ISQLiteAsyncConnection OpenConnection(string databaseName)
            {
                return new SQLiteEntityConnection(Path.Combine(_folder, databaseName));
            }
        }

        private static Product Product(string name, decimal price)
        {
            var product = new Product { ProductId = Guid.NewGuid(), Type = "single", Price = price, SKU = name };
            product.ProductHeader = new ProductHeader { ProductHeaderId = Guid.NewGuid(), Name = name };
            return product;
        }

        /// <summary>A POS Express app with an empty cart over a local store in a folder of its own.</summary>
        private (AppViewModel, OrderViewModel) StartSale()
        {
            var settings = new CommerceAppSettings { AppKind = "fb_express", GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting() };
            settings.AdditionalCharges = new List<AdditionalCharge>();
            settings.Promotions = new List<Promotion>();
            Container.Current.RegisterInstance(settings);
            Container.Current.RegisterInstance(new AppEcosystemListing());
            Directory.CreateDirectory(_folder);
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService(_folder));
            ServiceProvider.AddService<IAccountService>(new WebApiAccountService());
            LocalStorageService.RootFolder = _folder;
            ServiceProvider.AddService<IMobileService>(new MobileService(null, new LocalStorageService()));
            // The version a store system entity leaves the containers in (CommerceSystem.EntityRelations, read at the login).
            EntityContainer.Version = Intersoft.Fensalix.Data.Version.V5_4;
            var app = new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid() } };
            Container.Current.RegisterInstance(app);
            var cart = new OrderViewModel();
            Container.Current.RegisterInstance(cart);
            return (app, cart);
        }

        [Fact]
        public async Task ACompletedSaleIsStoredAndSentWithItsLinesAndItsCashPaymentLessTheChange()
        {
            var (app, cart) = StartSale();
            var coffee = Product("Iced Coffee", 25000m);

            cart.AddProductToCart(coffee);
            cart.AddProductToCart(coffee);
            // A line with a modifier: the order's lines are saved, not the cart's (a plain cart fell back to the cart's).
            cart.AddProductToCart(Product("Hot Chocolate", 3000m), new List<Modifier> { new Modifier { Name = "Cream", Price = 5000m, Count = 1 } });
            var payment = new TransactionViewModel();
            payment.Items.Add(new PaymentMethod(payment, new PaymentType { PaymentTypeId = Guid.NewGuid(), Name = "Cash", Gateway = "cash" }, 100000m, "cash"));
            Assert.Equal(42000m, cart.Change);
            await app.SaveData(app.GeneratePrintData(payment.Items.ToList()));

            var stored = await new OrderTransactionRepository(new EntityContainer()).GetSingleAsync(cart.Order.OrderId, "OrderDetails", "Transactions");
            Assert.Equal(new[] { 1, 1, 2 }, stored.OrderDetails.Select(o => o.Quantity).OrderBy(o => o));
            Assert.Equal(58000m, stored.Transactions.Single().Amount);
            var sent = SimpleJson.DeserializeObject<OrderDTO>(File.ReadAllText(LocalStorageService.GetPath("order_" + cart.Order.OrderId + ".pending.txt", LocalFolderKind.Data)));
            Assert.Equal(3, sent.OrderDetails.Count);
            Assert.Equal(58000m, sent.Transactions.Single().Amount);
        }

        // A sale whose order could not be updated for saving (no store settings to take the currency from) is not reported saved.
        [Fact]
        public async Task ASaleWhoseOrderFailsToUpdateIsNotReportedSaved()
        {
            var (app, cart) = StartSale();
            cart.AddProductToCart(Product("Iced Coffee", 25000m));
            var payment = new TransactionViewModel();
            payment.Items.Add(new PaymentMethod(payment, new PaymentType { PaymentTypeId = Guid.NewGuid(), Name = "Cash", Gateway = "cash" }, 25000m, "cash"));
            app.CommerceAppSettings.StoreSettings = null;

            Assert.False(await app.SaveOrder(app.GeneratePrintData(payment.Items.ToList())));
        }

        [Fact]
        public async Task AWalletPaymentIsStoredWithTheWalletsReplyInItsPaymentInfo()
        {
            var (app, cart) = StartSale();

            cart.AddProductToCart(Product("Iced Coffee", 25000m));
            var payment = new TransactionViewModel();
            // The wallet's reply as the cloud gives it back (PaymentDataModel.ResponseString), kept with the payment.
            payment.Items.Add(new PaymentMethod(payment, new PaymentType { PaymentTypeId = Guid.NewGuid(), Name = "GoPay", Gateway = "gopay" }, 25000m, "gopay.png")
            {
                PaymentDataModel = new PaymentDataModel("{\"Id\":\"T-1\",\"Status\":\"pending\"}", 25000m)
            });
            await app.SaveData(app.GeneratePrintData(payment.Items.ToList()));

            var stored = await new OrderTransactionRepository(new EntityContainer()).GetSingleAsync(cart.Order.OrderId, "OrderDetails", "Transactions");
            var info = SimpleJson.DeserializeObject<PaymentDataModel>(stored.Transactions.Single().PaymentInfo);
            Assert.Equal("{\"Id\":\"T-1\",\"Status\":\"pending\"}", info.ResponseString);
        }
    }
}
