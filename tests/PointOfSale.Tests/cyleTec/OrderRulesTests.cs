using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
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
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// Rules of the app view model's order members (AppViewModel.Orders) that the till rests on: a gift card
    /// movement records its balance change, a register has at most one open shift, a voucher is used once,
    /// online orders fall in the list of their state and time, an online order change the cloud missed waits
    /// as a task to retry, and the general settings name the order and product types they still hold. They share
    /// the app container, so they run one after another (with the other classes of the "035 app container"
    /// collection).
    /// </summary>
    [Collection("035 app container")]
    public class OrderRulesTests
    {
        /// <summary>The databases of one test in their own folder.</summary>
        private class TempSQLiteService : SQLiteService
        {
            private readonly string _folder = Path.Combine(Path.GetTempPath(), "order-rules-" + Guid.NewGuid());

            public TempSQLiteService()
            {
                Directory.CreateDirectory(_folder);
            }

            public override ISQLiteAsyncConnection OpenConnection(string databaseName)
            {
                return new SQLiteEntityConnection(Path.Combine(_folder, databaseName));
            }

            public override ISQLiteAsyncConnection OpenDefaultConnection()
            {
                return OpenConnection("main.db3");
            }
        }

        private readonly CommerceAppSettings _settings;
        private readonly Guid _outletId = Guid.NewGuid();
        private readonly Guid _registerId = Guid.NewGuid();

        public OrderRulesTests()
        {
            _settings = new CommerceAppSettings();
            _settings.AppKind = "retail_pos";
            _settings.GeneralSettings = new GeneralSetting();
            _settings.OutletId = _outletId.ToString();
            _settings.RegisterId = _registerId.ToString();
            Container.Current.RegisterInstance(_settings);
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService());
        }

        [Fact]
        public void AGiftCardMovementRecordsItsBalanceChangeAtThisRegister()
        {
            var app = new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid(), UserLogin = new UserLogin { Username = "cashier" } } };

            var transaction = app.GenerateGiftCardTransaction(Guid.NewGuid(), null, 10000m, 25000m, "void");

            Assert.Equal(10000m, transaction.StartBalance);
            Assert.Equal(25000m, transaction.EndBalance);
            Assert.Equal("cashier", transaction.CreatedBy);
            var properties = SimpleJson.DeserializeObject<GiftCardTransactionPropertiesModel>(transaction.Properties);
            Assert.Equal(15000m, properties.AdjustmentValue);
            Assert.Equal(_outletId, properties.OutletId);
            Assert.Equal(_registerId, properties.RegisterId);
        }

        private static RegisterShift Shift(Guid registerId, DateTime openDate, DateTime? closedDate)
        {
            var shift = new RegisterShift();
            shift.RegisterShiftId = Guid.NewGuid();
            shift.RegisterId = registerId;
            shift.OpenDate = openDate;
            shift.ClosedDate = closedDate;
            shift.CreatedDate = openDate;
            shift.ModifiedDate = openDate;
            return shift;
        }

        [Fact]
        public async Task ARegisterHasAnOpenShiftOnlyWhileOneOfItsShiftsIsNotClosed()
        {
            var repository = new RegisterShiftRepository(new EntityContainer());
            Container.Current.RegisterInstance<IRegisterShiftRepository>(repository);
            var app = new AppViewModel();
            repository.Insert(Shift(Guid.NewGuid(), DateTime.Now.AddHours(-1), null));
            repository.Insert(Shift(_registerId, DateTime.Now.AddHours(-5), DateTime.Now.AddHours(-2)));
            await repository.SaveChangesAsync();

            Assert.False(await app.IsAnyRegisterShiftOpen(false));

            var open = Shift(_registerId, DateTime.Now.AddMinutes(-30), null);
            repository.Insert(open);
            await repository.SaveChangesAsync();

            Assert.True(await app.IsAnyRegisterShiftOpen(false));
            Assert.Equal(open.RegisterShiftId, _settings.OpenRegisterShift.RegisterShiftId);
        }

        /// <summary>Closes every dialog with OK, the open-shift form filled in.</summary>
        private class OpenShiftDialog : IDialogPresenter
        {
            public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
            {
                var form = new OpenShiftViewModel { LastMoneyInRegister = 150000m };
                form.Item.FloatAmount = 150000m;
                form.Item.Note = "first shift";
                callback(new DialogResult(DialogButton.OK, form));
            }

            public void Dismiss()
            {
            }
        }

        [Fact]
        public async Task AShiftOpenedOnTheRegisterClosedScreenIsStoredWithItsFloat()
        {
            // As the app registers them: each read of a repository resolves a new one over the same entity container.
            var entities = new EntityContainer();
            Container.Current.Register<IRegisterShiftRepository>(c => new RegisterShiftRepository(entities));
            Container.Current.Register<IRegisterShiftTransactionRepository>(c => new RegisterShiftTransactionRepository(entities));
            Container.Current.RegisterInstance(new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid(), FirstName = "Demo" } });
            Container.Current.RegisterInstance<IDialogPresenter>(new OpenShiftDialog());
            try
            {
                new RegisterClosedViewModel().ExecuteOpenRegister(null);
                for (int i = 0; i < 100 && _settings.OpenRegisterShift == null; i++)
                    await Task.Delay(50);
            }
            finally
            {
                Container.Current.RegisterInstance<IDialogPresenter>(new DefaultPresenter());
            }

            var stored = (await new RegisterShiftRepository(new EntityContainer()).GetAllAsync()).Items.Single();
            Assert.Equal(_registerId, stored.RegisterId);
            Assert.Equal(150000m, stored.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount);
            var open = (await new RegisterShiftTransactionRepository(new EntityContainer()).GetAllAsync()).Items.Single();
            Assert.Equal("open", open.Type);
            Assert.Equal(150000m, open.Amount);
        }

        [Fact]
        public async Task OfTwoOpenShiftsTheOlderIsClosedWhenTheNewerOpened()
        {
            var repository = new RegisterShiftRepository(new EntityContainer());
            Container.Current.RegisterInstance<IRegisterShiftRepository>(repository);
            var app = new AppViewModel();
            var older = Shift(_registerId, DateTime.Now.AddHours(-8), null);
            var newer = Shift(_registerId, DateTime.Now.AddHours(-1), null);

            Assert.False(await app.EnsureAndFixRegisterShiftCloseAnomaly(new List<RegisterShift> { newer }));
            Assert.True(await app.EnsureAndFixRegisterShiftCloseAnomaly(new List<RegisterShift> { newer, older }));

            Assert.Equal(newer.OpenDate, older.ClosedDate);
            Assert.Null(newer.ClosedDate);
        }

        private Transaction Payment(string type, string status, decimal amount, DateTime createdDate)
        {
            var payment = new Transaction();
            payment.TransactionId = Guid.NewGuid();
            payment.OrderId = Guid.NewGuid();
            payment.RegisterId = _registerId;
            payment.Type = type;
            payment.Status = status;
            payment.Gateway = "cash";
            payment.Amount = amount;
            payment.CreatedDate = createdDate;
            payment.ModifiedDate = createdDate;
            return payment;
        }

        [Fact]
        public async Task AShiftCountsThePaymentsTakenAtItsRegisterWhileOpenButAVoidedOne()
        {
            var repository = new TransactionRepository(new EntityContainer());
            Container.Current.RegisterInstance<ITransactionRepository>(repository);
            var open = DateTime.Now.AddHours(-2);
            repository.Insert(Payment("sale", "success", 27500m, open.AddMinutes(10)));
            repository.Insert(Payment("sale", "void", 11000m, open.AddMinutes(20)));
            repository.Insert(Payment("refund", "success", 5000m, open.AddMinutes(30)));
            repository.Insert(Payment("sale", "success", 99000m, open.AddMinutes(-30)));
            await repository.SaveChangesAsync();
            var shift = Shift(_registerId, open, null);
            shift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount = 130000m;

            var detail = new RegisterShiftDetailViewModel { RegisterShift = shift };
            for (int i = 0; i < 100 && detail.TotalNetText == null; i++)
                await Task.Delay(50);

            var cash = detail.Items.Single(o => o.Name == "Cash");
            Assert.Equal(27500m, cash.Sales);
            Assert.Equal(5000m, cash.Refund);
            Assert.Equal(22500m, shift.RegisterShiftPropertiesModel.RegisterShiftData.GrandTotal);
            Assert.Equal(152500m, detail.FloatAmount);
        }

        [Fact]
        public async Task AShiftPickedAgainCountsThePaymentsTakenSince()
        {
            var repository = new TransactionRepository(new EntityContainer());
            Container.Current.RegisterInstance<ITransactionRepository>(repository);
            var shift = Shift(_registerId, DateTime.Now.AddHours(-1), null);
            var detail = new RegisterShiftDetailViewModel { RegisterShift = shift };
            for (int i = 0; i < 100 && detail.TotalNetText == null; i++)
                await Task.Delay(50);
            repository.Insert(Payment("sale", "success", 27500m, DateTime.Now));
            await repository.SaveChangesAsync();

            detail.RegisterShift = shift;
            for (int i = 0; i < 100 && detail.Items.Single(o => o.Name == "Cash").Sales == 0; i++)
                await Task.Delay(50);

            Assert.Equal(27500m, detail.Items.Single(o => o.Name == "Cash").Sales);
        }

        [Fact]
        public async Task AVoucherCodeIsRefusedOnceAPaymentOfItsTypeCarriesIt()
        {
            var repository = new TransactionRepository(new EntityContainer());
            Container.Current.RegisterInstance<ITransactionRepository>(repository);
            var app = new AppViewModel();
            var voucherType = Guid.NewGuid();
            var payment = new Transaction();
            payment.TransactionId = Guid.NewGuid();
            payment.OrderId = Guid.NewGuid();
            payment.PaymentTypeId = voucherType;
            payment.Type = "sale";
            payment.Status = "success";
            payment.Message = "VC-1001";
            payment.Amount = 50000m;
            payment.CreatedDate = DateTime.Now;
            payment.ModifiedDate = DateTime.Now;
            repository.Insert(payment);
            await repository.SaveChangesAsync();

            Assert.False(await app.CheckVoucherLocally("VC-1001", voucherType));
            Assert.True(await app.CheckVoucherLocally("VC-1002", voucherType));
            Assert.True(await app.CheckVoucherLocally("VC-1001", Guid.NewGuid()));
        }

        private static Order OnlineOrder(Guid outletId, string state, DateTime? processedDate)
        {
            var order = new Order();
            order.OrderId = Guid.NewGuid();
            order.OutletId = outletId;
            order.Channel = "web";
            order.Status = "draft";
            order.ProcessedDate = processedDate;
            order.CreatedDate = DateTime.Now;
            order.ModifiedDate = DateTime.Now;
            order.MetaFieldsModel.OnlineOrderState = new OnlineOrderState { Type = "delivery", CurrentState = state };
            order.MetaFieldsModel.Update(order, "MetaFields");
            return order;
        }

        [Fact]
        public async Task OnlineOrdersFallInTheListOfTheirStateAndTime()
        {
            var repository = new OrderRepository(new EntityContainer());
            Container.Current.RegisterInstance<IOrderRepository>(repository);
            var app = new AppViewModel();
            var now = OnlineOrder(_outletId, "new", DateTime.Now.AddMinutes(30));
            var later = OnlineOrder(_outletId, "new", DateTime.Now.AddHours(3));
            var ready = OnlineOrder(_outletId, "ready", null);
            var done = OnlineOrder(_outletId, "completed", null);
            var otherOutlet = OnlineOrder(Guid.NewGuid(), "new", null);
            foreach (var order in new[] { now, later, ready, done, otherOutlet })
            {
                repository.Insert(order);
            }
            await repository.SaveChangesAsync();

            var ongoing = (await app.GetOnlineOrder()).Select(o => o.OrderId).ToList();
            var scheduled = (await app.GetScheduledOrder()).Select(o => o.OrderId).ToList();
            var history = (await app.GetHistoryOrder()).Select(o => o.OrderId).ToList();

            Assert.Equal(new[] { now.OrderId, ready.OrderId }.OrderBy(o => o), ongoing.OrderBy(o => o));
            Assert.Equal(new[] { later.OrderId }, scheduled);
            Assert.Equal(new[] { done.OrderId }, history);
        }
        [Fact]
        public async Task AnOnlineOrderChangeTheCloudMissedWaitsOnceAsATaskToRetry()
        {
            Container.Current.RegisterInstance<ITaskNotificationRepository>(new TaskNotificationRepository(new EntityContainer()));
            var app = new AppViewModel();
            var orderDto = new OrderDTO { OrderId = Guid.NewGuid(), OrderReference = "WEB-7" };

            // No cloud answers in this test: the change waits as an "OnlineOrder" task.
            Assert.Null(await app.UpdateOnlineOrderFromPosCore(orderDto, false));
            var tasks = await app.LoadSyncNotification(0);
            Assert.Single(tasks);
            Assert.Equal(orderDto.OrderId, SimpleJson.DeserializeObject<OrderDTO>(tasks[0].Data).OrderId);

            // A send that is itself a retry from the task list queues nothing when it fails again.
            var retried = new OrderDTO { OrderId = orderDto.OrderId, OrderReference = "WEB-7", Notes = "no onion" };
            Assert.Null(await app.UpdateOnlineOrderFromPosCore(retried, true));
            Assert.Single(await app.LoadSyncNotification(0));
        }

        [Fact]
        public async Task ABillSplitOffAnOrderWithACustomerPointsBackToTheOldBillAndKeepsItsOwnGuests()
        {
            _settings.AppKind = "hospitality_pos";
            _settings.GeneralSettings.UseCustomerInsteadOfFillTable = true;
            _settings.StoreSettings = new StoreSetting();
            _settings.AdditionalCharges = new List<AdditionalCharge>();
            _settings.Promotions = new List<Promotion>();
            Container.Current.RegisterInstance(new AppEcosystemListing());
            ServiceProvider.AddService<IAccountService>(new WebApiAccountService());
            var poo = new EntityContainer();
            Container.Current.Register<IPooOrderRepository>(c => new PooOrderRepository(poo));
            Container.Current.Register<IPooOrderDetailRepository>(c => new PooOrderDetailRepository(poo));
            Container.Current.Register<IPooOrderTransactionRepository>(c => new PooOrderTransactionRepository(poo));
            Container.Current.RegisterInstance(new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid() } });
            var cart = new OrderViewModel();
            Container.Current.RegisterInstance(cart);
            cart.Order = cart.GenerateNewOrder();
            var old = cart.Order;
            var croissant = new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = old.OrderId, ProductName = "Butter Croissant", BasePrice = 18000m, Quantity = 1, CreatedDate = DateTime.Now };
            cart.Items = new List<OrderDetail> { new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = old.OrderId, ProductName = "Iced Coffee", BasePrice = 25000m, Quantity = 1, CreatedDate = DateTime.Now }, croissant };
            await cart.SaveCart();

            cart.SplitBill(new SplitBillModel { Order = old, NumberOfPerson = 1, ItemToSplit = new List<OrderDetail> { croissant } });
            for (int i = 0; i < 100 && (await new PooOrderRepository(new EntityContainer()).GetAllAsync()).Items.Count < 2; i++)
                await Task.Delay(50);
            await Task.Delay(500);

            var bills = (await new PooOrderRepository(new EntityContainer()).GetAllAsync()).Items;
            var oldBill = bills.Single(o => o.OrderId == old.OrderId).MetaFieldsModel;
            var newBill = bills.Single(o => o.OrderId != old.OrderId).MetaFieldsModel;
            Assert.Equal((0, (Guid?)null), (oldBill.NumberOfPerson, oldBill.SplitFrom));
            Assert.Equal((1, (Guid?)old.OrderId), (newBill.NumberOfPerson, newBill.SplitFrom));
        }

        [Fact]
        public async Task TheKitchenFilterNamesItsProductTypesButOneSinceDeleted()
        {
            var repository = new ProductTypeRepository(new EntityContainer());
            Container.Current.RegisterInstance<IProductTypeRepository>(repository);
            var drinks = new ProductType { ProductTypeId = Guid.NewGuid(), Name = "Drinks" };
            repository.Insert(drinks);
            await repository.SaveChangesAsync();
            _settings.GeneralSettings.KitchenProductTypeFilter.Add(Guid.NewGuid());
            _settings.GeneralSettings.KitchenProductTypeFilter.Add(drinks.ProductTypeId);

            var general = new GeneralSettingViewModel();
            general.UpdateProductTypeFilterText();
            for (int i = 0; i < 100 && string.IsNullOrEmpty(general.ProductTypeFilterText); i++)
                await Task.Delay(50);

            Assert.Equal("Drinks", general.ProductTypeFilterText);
        }

        [Fact]
        public void TheQueueOrderTypesNameOnlyTheTypesStillListed()
        {
            _settings.GeneralSettings.EnableQueueNumber = true;
            _settings.GeneralSettings.QueueOrderType = new List<string> { ExpressOrderTypeDisplay.TakeAway.Value, "gofood" };

            var general = new GeneralSettingViewModel();
            general.UpdateQueueOrderTypeText();

            Assert.Equal(ExpressOrderTypeDisplay.TakeAway.Name, general.QueueOrderTypeText);
        }
    }
}
