using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.Services;
using Intersoft.Fensalix.Android;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix.Mobile;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// Orders in a local store of their own: the order list's detail (OrderListDetailViewModel) refunding part of an order
    /// through its dialogs, the point of order's last order, and an online order's added lines rejected.
    /// </summary>
    [Collection("035 app container")]
    public class OrderListDetailTests
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "order-detail-" + Guid.NewGuid());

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

        /// <summary>Refunds one of the two coffees (27,500 with tax), given back through the order's own payment.</summary>
        private class RefundDialogs : IDialogPresenter
        {
            public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
            {
                object form = null;
                if (target.Type == typeof(RefundViewModel))
                {
                    var refund = new RefundViewModel { InInitMode = true };
                    var line = Container.Current.Resolve<OrderViewModel>().Items.Single();
                    line.RefundedQuantity = 1;
                    refund.SelectedItems = new List<OrderDetail> { line };
                    refund.TotalRefund = 27500m;
                    form = refund;
                }
                else if (target.Type == typeof(RefundModeViewModel))
                {
                    form = new RefundModeViewModel { SelectedItem = ((List<string>)target.Parameter.Data)[1] };
                }
                callback(new DialogResult(DialogButton.OK, form));
            }

            public void Dismiss()
            {
            }
        }

        [Fact]
        public async Task APartRefundedGivesBackItsAmountThroughThePaymentAndRecordsTheQuantity()
        {
            var registerId = Guid.NewGuid();
            Container.Current.RegisterInstance(new CommerceAppSettings { AppKind = "fb_express", GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting(), RegisterId = registerId.ToString() });
            Container.Current.RegisterInstance(new AppEcosystemListing());
            Directory.CreateDirectory(_folder);
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService(_folder));
            LocalStorageService.RootFolder = _folder;
            ServiceProvider.AddService<IMobileService>(new MobileService(null, new LocalStorageService()));
            Container.Current.RegisterInstance(new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid() } });
            Container.Current.RegisterInstance(new OrderViewModel());
            var entities = new EntityContainer();
            Container.Current.Register<IOrderRepository>(c => new OrderRepository(entities));
            Container.Current.Register<IOrderTransactionRepository>(c => new OrderTransactionRepository(entities));
            Container.Current.Register<ITransactionRepository>(c => new TransactionRepository(entities));
            Container.Current.Register<IRefundRepository>(c => new RefundRepository(entities));
            Container.Current.Register<IRefundDetailRepository>(c => new RefundDetailRepository(entities));
            var now = DateTime.Now;
            var order = new Order { OrderId = Guid.NewGuid(), OutletId = Guid.NewGuid(), Channel = "pos", Status = "completed", PaymentStatus = "paid", FulfillmentStatus = "fulfilled", TotalAmount = 55000m,
                TotalOrderAmount = 50000m, TotalAdditionalFinalAmount = 0, TotalAdditionalSubTotalAmount = 0, TotalAdditionalOrderAmount = 0, CreatedDate = now, ModifiedDate = now };
            var orders = Container.Current.Resolve<IOrderTransactionRepository>();
            orders.Insert(order);
            new OrderDetailRepository(entities).Insert(new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = order.OrderId, ProductName = "Iced Coffee", Quantity = 2, BasePrice = 25000m, FulfillmentStatus = "fulfilled", CreatedDate = now, ModifiedDate = now });
            new TransactionRepository(entities).Insert(new Transaction { TransactionId = Guid.NewGuid(), OrderId = order.OrderId, Type = "sale", Status = "success", Gateway = "cash", Amount = 55000m, CreatedDate = now, ModifiedDate = now });
            await orders.SaveChangesAsync();
            Container.Current.RegisterInstance<IDialogPresenter>(new RefundDialogs());
            try
            {
                var detail = new OrderListDetailViewModel();
                detail.Navigated(new NavigatedParameter { Data = order });
                for (int i = 0; i < 100 && !detail.IsDataLoaded; i++)
                    await Task.Delay(50);
                detail.RefundCommand.Execute(null);
                for (int i = 0; i < 100 && !(await new TransactionRepository(new EntityContainer()).GetAllAsync()).Items.Any(o => o.Type == "refund"); i++)
                    await Task.Delay(50);
            }
            finally
            {
                Container.Current.RegisterInstance<IDialogPresenter>(new DefaultPresenter());
            }

            var refund = (await new TransactionRepository(new EntityContainer()).GetAllAsync()).Items.Single(o => o.Type == "refund");
            Assert.Equal(27500m, refund.Amount);
            Assert.Equal("cash", refund.Gateway);
            Assert.Equal(registerId, refund.RegisterId);
            Assert.Equal(1, (await new RefundDetailRepository(new EntityContainer()).GetAllAsync()).Items.Single().Quantity);
            Assert.Equal("partially_refunded", order.PaymentStatus);
        }

        [Fact]
        public async Task ThePointOfOrderFindsTheLastOrderOfItsOwnRegister()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting() });
            Directory.CreateDirectory(_folder);
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService(_folder));
            var orders = new OrderTransactionRepository(new EntityContainer());
            var now = DateTime.Now;
            // Register 96's order, then a later one of register 14096.
            foreach (var reference in new[] { "96-5", "14096-7" })
            {
                now = now.AddMinutes(1);
                orders.Insert(new Order { OrderId = Guid.NewGuid(), OutletId = Guid.NewGuid(), OrderReference = reference, OrderDate = now, Channel = "pos", Status = "completed", TotalOrderAmount = 0m,
                    TotalAdditionalFinalAmount = 0, TotalAdditionalSubTotalAmount = 0, TotalAdditionalOrderAmount = 0, CreatedDate = now, ModifiedDate = now });
            }
            await orders.SaveChangesAsync();

            Assert.Equal("96-5", (await new SimpleLocalRepository().GetLastOrderForPoo("96-")).OrderReference);
        }

        [Fact]
        public async Task RejectingTheNewLinesOfAnOnlineOrderKeepsTheLinesAcceptedBefore()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { GeneralSettings = new GeneralSetting(), StoreSettings = new StoreSetting() });
            Directory.CreateDirectory(_folder);
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService(_folder));
            Container.Current.RegisterInstance(new AppViewModel());
            Container.Current.RegisterInstance(new OrderViewModel());
            var entities = new EntityContainer();
            Container.Current.Register<IOrderRepository>(c => new OrderRepository(entities));
            var now = DateTime.Now;
            var order = new Order { OrderId = Guid.NewGuid(), OutletId = Guid.NewGuid(), Channel = "online", Status = "draft", TotalOrderAmount = 25000m,
                TotalAdditionalFinalAmount = 0, TotalAdditionalSubTotalAmount = 0, TotalAdditionalOrderAmount = 0, CreatedDate = now, ModifiedDate = now };
            var orders = Container.Current.Resolve<IOrderRepository>();
            orders.Insert(order);
            await orders.SaveChangesAsync();
            var accepted = new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = order.OrderId, ProductName = "Iced Coffee", Quantity = 1, BasePrice = 25000m, FulfillmentStatus = "fire" };
            var added = new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = order.OrderId, ProductName = "Butter Croissant", Quantity = 1, BasePrice = 18000m, FulfillmentStatus = "none" };
            var messages = new MessagePresenter();
            Container.Current.RegisterInstance<IMessagePresenter>(messages);
            try
            {
                var dialog = new NewOnlineOrderDialogViewModel { ForAutoAccept = true, Order = order, OrderDetails = new List<OrderDetail> { accepted, added }, NewOrderDetails = new List<OrderDetail> { added } };
                dialog.ExecuteRejectUpdate(null);
                // No cloud answers here, so the reject ends with its message.
                for (int i = 0; i < 200 && !messages.Alerts.Any(); i++)
                    await Task.Delay(50);
            }
            finally
            {
                Container.Current.RegisterInstance<IMessagePresenter>(new DefaultPresenter());
            }

            Assert.Equal("cancel", added.FulfillmentStatus);
            Assert.Equal("fire", accepted.FulfillmentStatus);
        }
    }
}
