using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.ModelServices;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>POS Express's saved carts: a cart kept with Save Cart comes back when it is picked in Retrieve Cart.</summary>
    [Collection("035 app container")]
    public class SavedCartTests
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "saved-cart-" + Guid.NewGuid());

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

        /// <summary>The saved-cart list as the user sees it: loaded, its one cart picked, then closed.</summary>
        private class PickTheSavedCart : IDialogPresenter
        {
            public async void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
            {
                var list = (SavedCartViewModel)Activator.CreateInstance(target.Type);
                await list.LoadData();
                list.SelectedItem = list.Items.FirstOrDefault();
                callback(new DialogResult(DialogButton.OK, list));
            }

            public void Dismiss()
            {
            }
        }

        private static Product Product(string name, decimal price)
        {
            var product = new Product { ProductId = Guid.NewGuid(), Type = "single", Price = price, SKU = name };
            product.ProductHeader = new ProductHeader { ProductHeaderId = Guid.NewGuid(), Name = name };
            return product;
        }

        [Fact]
        public async Task ACartSavedAndPickedInRetrieveCartComesBackWithItsLines()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { AppKind = "fb_express", GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting(), AdditionalCharges = new List<AdditionalCharge>(), Promotions = new List<Promotion>() });
            Container.Current.RegisterInstance(new AppEcosystemListing());
            Directory.CreateDirectory(_folder);
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService(_folder));
            ServiceProvider.AddService<IAccountService>(new WebApiAccountService());
            EntityContainer.Version = Intersoft.Fensalix.Data.Version.V5_4;
            Container.Current.RegisterInstance(new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid() } });
            // POS Express keeps its open orders in the point-of-order store, one entity container for its repositories.
            var entities = new EntityContainer();
            Container.Current.Register<IPooOrderTransactionRepository>(c => new PooOrderTransactionRepository(entities));
            Container.Current.Register<IPooOrderRepository>(c => new PooOrderRepository(entities));
            Container.Current.Register<IPooOrderDetailRepository>(c => new PooOrderDetailRepository(entities));
            var cart = new OrderViewModel();
            Container.Current.RegisterInstance(cart);
            var coffee = Product("Iced Coffee", 25000m);
            cart.AddProductToCart(coffee);
            cart.AddProductToCart(coffee);
            cart.AddProductToCart(Product("Butter Croissant", 18000m));
            await cart.SaveCart();
            cart.ExecuteClearCart(true);
            Assert.Empty(cart.Items);

            Container.Current.RegisterInstance<IDialogPresenter>(new PickTheSavedCart());
            try
            {
                cart.RetreiveCartCommand.Execute(null);
                for (int i = 0; i < 100 && cart.Items.Count < 2; i++)
                    await Task.Delay(50);
            }
            finally
            {
                Container.Current.RegisterInstance<IDialogPresenter>(new DefaultPresenter());
            }

            Assert.Equal(new[] { 1, 2 }, cart.Items.Select(o => o.Quantity).OrderBy(o => o));
            Assert.Equal(68000m, cart.SubtotalPrice);
        }
    }
}
