using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using cyleTec.ModelServices;
using cyleTec.Services;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.ViewModels;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// A table's bill split by item from the cart's More actions (MoreActionViewModel over OrderViewModel.SplitBill): both
    /// bills are stored with their tax.
    /// </summary>
    [Collection("035 app container")]
    public class SplitBillTotalsTests
    {
        private class TempSQLiteService : SQLiteService
        {
            private readonly string _folder = Directory.CreateTempSubdirectory("split-bill-").FullName;

            public override ISQLiteAsyncConnection OpenConnection(string databaseName)
            {
                return new SQLiteEntityConnection(Path.Combine(_folder, databaseName));
            }
        }

        /// <summary>Split by Item, with the form's order, one guest and the croissant's line; every dialog OK.</summary>
        private class SplitForm : IDialogPresenter, IActionPresenter
        {
            public Order Order;
            public OrderDetail Line;

            public Task<int> ShowAsync(string title, string[] actions, int destructiveIndex = -1, int negativeAction = -1)
            {
                return Task.FromResult(0);
            }

            public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
            {
                var form = new SplitOrderViewModel();
                form.Item.Order = Order;
                form.Item.NumberOfPerson = 1;
                form.Item.ItemToSplit = new List<OrderDetail> { Line };
                callback(new DialogResult(DialogButton.OK, form));
            }

            public void Dismiss()
            {
            }

            public void SetOwner(object owner)
            {
            }
        }

        private static OrderDetail Line(Order order, string name, decimal price)
        {
            return new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = order.OrderId, ProductName = name, BasePrice = price, Quantity = 1, Taxable = true, CreatedDate = DateTime.Now };
        }

        [Fact]
        public async Task ALineSplitOffATablesBillLeavesBothBillsWithTheirTax()
        {
            var settings = new CommerceAppSettings { AppKind = "hospitality_pos", GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting() };
            settings.AdditionalCharges = new List<AdditionalCharge>();
            settings.Promotions = new List<Promotion>();
            Container.Current.RegisterInstance(settings);
            Container.Current.RegisterInstance(new AppEcosystemListing());
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService());
            ServiceProvider.AddService<IAccountService>(new WebApiAccountService());
            var poo = new EntityContainer();
            Container.Current.Register<IPooOrderRepository>(c => new PooOrderRepository(poo));
            Container.Current.Register<IPooOrderDetailRepository>(c => new PooOrderDetailRepository(poo));
            Container.Current.Register<IPooOrderTransactionRepository>(c => new PooOrderTransactionRepository(poo));
            Container.Current.RegisterInstance(new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid() } });
            var cart = new OrderViewModel { AppliedTax = new Tax { TaxId = Guid.NewGuid(), Name = "PPN", TaxRate = 10 }, Tax = 10 };
            Container.Current.RegisterInstance(cart);
            cart.Order = cart.GenerateNewOrder();
            cart.Order.MetaFieldsModel.NumberOfPerson = 2;
            var croissant = Line(cart.Order, "Butter Croissant", 18000m);
            cart.Items = new List<OrderDetail> { Line(cart.Order, "Iced Coffee", 25000m), croissant };
            await cart.SaveCart();
            var form = new SplitForm { Order = cart.Order, Line = croissant };
            Container.Current.RegisterInstance<IDialogPresenter>(form);
            Container.Current.RegisterInstance<IActionPresenter>(form);
            try
            {
                new MoreActionViewModel().SelectCommand.Execute(new MoreAction(cart.Resources.GetString("SplitBill"), ""));
                for (int i = 0; i < 100 && (await new PooOrderRepository(new EntityContainer()).GetAllAsync()).Items.Count < 2; i++)
                    await Task.Delay(50);
                await Task.Delay(500);
            }
            finally
            {
                Container.Current.RegisterInstance<IDialogPresenter>(new DefaultPresenter());
                Container.Current.RegisterInstance<IActionPresenter>(new DefaultPresenter());
            }

            var bills = (await new PooOrderRepository(new EntityContainer()).GetAllAsync()).Items.Select(o => o.TotalAmount).OrderBy(o => o);
            Assert.Equal(new[] { 19800m, 27500m }, bills);
        }

        /// <summary>The item picker of Split Table and Split by Item opens with the lines picked before marked.</summary>
        [Fact]
        public void TheItemPickerOpensWithTheLinesPickedBefore()
        {
            var order = new Order { OrderId = Guid.NewGuid() };
            var croissant = Line(order, "Butter Croissant", 18000m);
            order.OrderDetails.Add(Line(order, "Iced Coffee", 25000m));
            order.OrderDetails.Add(croissant);

            foreach (var form in new object[] { new SplitBillModel { Order = order, ItemToSplit = new List<OrderDetail> { croissant } }, new SplitTableModel { Order = order, ItemToSplit = new List<OrderDetail> { croissant } } })
            {
                var picker = new ItemToSplitViewModel();
                picker.Navigated(new NavigatedParameter { Data = form });
                Assert.Equal(new[] { croissant }, picker.SelectedItems);
            }
        }

        [Fact]
        public void ABillSplitByPercentageIntoThreeCoversTheWholeOrder()
        {
            var split = new SplitByPercentageViewModel();

            split.SplitQuantity = 3;

            Assert.Equal(new[] { 33, 33, 34 }, split.Items.Select(o => o.Percentage));
        }
    }
}
