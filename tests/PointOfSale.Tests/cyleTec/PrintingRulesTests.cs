using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.Core;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.Services.Payment;
using Xunit;
using PaperSize = Intersoft.Fensalix.Services.Connectivity.PaperSize;

namespace PointOfSale.Tests
{
    /// <summary>
    /// Rules of the app view model's printing and device members (AppViewModel.Devices): how a receipt row is laid
    /// out for the paper, which payments print where and open the drawer, which printers get kitchen tickets, and
    /// what an EDC void answers. The printer and the EDC are the service provider's, recorded here.
    /// </summary>
    [Collection("035 app container")]
    public class PrintingRulesTests
    {
        /// <summary>Records the calls made on a service and answers them (a finished task with the default result).</summary>
        public class Recorder : DispatchProxy
        {
            public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
            public Func<MethodInfo, object[], object> Answer;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add(new KeyValuePair<string, object[]>(method.Name, args));
                if (Answer != null)
                {
                    var answer = Answer(method, args);
                    if (answer != null)
                        return answer;
                }
                var type = method.ReturnType;
                if (type == typeof(void))
                    return null;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                {
                    var result = type.GetGenericArguments()[0];
                    return typeof(Task).GetMethod("FromResult").MakeGenericMethod(result).Invoke(null, new[] { result.IsValueType ? Activator.CreateInstance(result) : null });
                }
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }

            /// <summary>The rows printed: (left, right, row width) of each two-column PrintText.</summary>
            public List<Tuple<string, string, int>> Rows
            {
                get
                {
                    return Calls.Where(c => c.Key == "PrintText" && c.Value.Length == 7 && c.Value[2] is string)
                        .Select(c => Tuple.Create((string)c.Value[1], (string)c.Value[2], (int)c.Value[3])).ToList();
                }
            }
        }

        private readonly CommerceAppSettings _settings;
        private readonly Recorder _printer;

        public PrintingRulesTests()
        {
            _settings = new CommerceAppSettings();
            _settings.GeneralSettings = new GeneralSetting();
            Container.Current.RegisterInstance(_settings);

            var printer = DispatchProxy.Create<IPrinterService, Recorder>();
            _printer = (Recorder)(object)printer;
            ServiceProvider.AddService<IPrinterService>(printer);
        }

        private static PeripheralDevice Printer(PaperSize paperSize)
        {
            return new PeripheralDevice("Receipt", "192.0.2.10", "printer", 9100) { PaperSize = paperSize };
        }

        /// <summary>A receipt printer peripheral whose device is connected (its connection answers Connected).</summary>
        private Peripheral ConnectedReceiptPrinter()
        {
            _settings.GeneralSettings.KeepPrinterConnectionAlive = true;
            var device = Printer(PaperSize.Wide);
            var connection = DispatchProxy.Create<IPeripheralConnection, Recorder>();
            ((Recorder)(object)connection).Answer = (method, args) => method.Name == "get_State" ? (object)ConnectionState.Connected : null;
            device.Connection = connection;
            return new Peripheral { PeripheralId = Guid.NewGuid(), Name = "Receipt", Type = "printer", PropertiesModel = new PeripheralProperties { PrinterType = "receipt" }, Device = device };
        }

        [Fact]
        public void AReceiptRowFillsThePaperWidthAndItsModifierIsIndentedUnderIt()
        {
            var app = new AppViewModel();
            var item = new OrderReceiptTemplateRow { Title = "Latte", Value = "4.50", Subtitle = "Large" };
            var modifier = new OrderReceiptTemplateRow { Title = "Extra shot", Value = "0.50", Type = "modifier" };

            app.PrintItems(Printer(PaperSize.Wide), item, false, "", false, false);
            app.PrintItems(Printer(PaperSize.Narrow), modifier, false, "", false, false);

            var rows = _printer.Rows;
            Assert.Equal(Tuple.Create("Latte", "4.50", 48), rows[0]);
            // The subtitle follows on its own line, indented, with nothing at the right.
            Assert.Equal(Tuple.Create("  Large", "", 48), rows[1]);
            Assert.Equal(Tuple.Create("  Extra shot", "0.50", 32), rows[2]);
        }

        [Fact]
        public void AZeroValueIsLeftBlankWhenAskedAndTheCurrencySymbolFollowsTheSetting()
        {
            var app = new AppViewModel();
            // The app view model reads the settings registered in the app container.
            app.CommerceAppSettings.GeneralSettings.PrintCurrencySymbolInAmount = true;
            var free = new OrderReceiptTemplateRow { Title = "No sugar", Value = "0", CurrencySymbol = "$", Type = "modifier" };
            var paid = new OrderReceiptTemplateRow { Title = "Latte", Value = "4.50", CurrencySymbol = "$" };

            app.PrintItems(Printer(PaperSize.Wide), free, false, "", true, false);
            app.PrintItems(Printer(PaperSize.Wide), free, false, "", false, true);
            app.PrintItems(Printer(PaperSize.Wide), paid, false, "", false, true);

            var values = _printer.Rows.Select(r => r.Item2).ToList();
            Assert.Equal(new[] { "", "0", "$4.50" }, values);
        }

        [Fact]
        public void OnlyACashPaymentOpensTheDrawerAndPendingPaymentsPrintApart()
        {
            var app = new AppViewModel();
            var device = Printer(PaperSize.Wide);
            var card = new PaymentMethod(null, new PaymentType { Name = "Visa", Gateway = "card" }, 30m);
            var cash = new PaymentMethod(null, new PaymentType { Name = "Cash", Gateway = "cash" }, 20m);
            var voucher = new PaymentMethod(null, new PaymentType { Name = "Voucher", Gateway = "voucher" }, 5m) { IsPending = true };

            Assert.False(app.PrintCashPayment(device, new OrderData { TransactionItems = new[] { card, voucher } }, false));
            Assert.True(app.PrintCashPayment(device, new OrderData { TransactionItems = new[] { card, cash } }, false));
            Assert.Equal(new[] { "Cash" }, _printer.Rows.Select(r => r.Item1));

            _printer.Calls.Clear();
            var sale = new OrderData { TransactionItems = new[] { card, cash, voucher } };
            app.PrintPaidPayment(device, sale);
            app.PrintOtherPayment(sale, device, false);
            Assert.Equal(new[] { "Visa", "Voucher (pending)" }, _printer.Rows.Select(r => r.Item1));
        }

        // The fulfillment slip printed after a checkout carries no payment: it leaves the drawer shut.
        [Fact]
        public void AFulfillmentSlipDoesNotOpenTheDrawer()
        {
            _settings.ReceiptTemplate = new ReceiptTemplate();
            var receipt = ConnectedReceiptPrinter();
            var app = new AppViewModel { ActiveUser = new User { UserId = Guid.NewGuid() } };
            app.Peripherals = new Dictionary<string, Intersoft.Fensalix.Data.EntityModel.IEntity> { { receipt.PeripheralId.ToString(), receipt } };

            app.PrintFulfillmentCore(new OrderData { Order = new Order { OrderReference = "#1001" } }, new List<OrderDetail> { new OrderDetail { ProductName = "Latte" } });

            Assert.Contains(_printer.Calls, c => c.Key == "EndBatch");
            Assert.DoesNotContain(_printer.Calls, c => c.Key == "OpenCashDrawer");
        }

        // The sale receipt of an order with a refunded line works out what remains on a copy: the order's line keeps its quantity.
        [Fact]
        public async Task ASaleReceiptOfAPartlyRefundedOrderLeavesTheOrdersLineAsItWas()
        {
            Container.Current.RegisterInstance(new cyleTec.Services.AppEcosystemListing());
            var order = new Order { OrderId = Guid.NewGuid() };
            var line = new OrderDetail { OrderDetailId = Guid.NewGuid(), Quantity = 3, Order = order };
            var sold = new OrderDetail { OrderDetailId = line.OrderDetailId, Quantity = 3 };
            sold.RefundDetails.Add(new RefundDetail { Quantity = 1 });
            var app = new AppViewModel { OrderViewModel = new OrderViewModel { Order = order } };

            await app.PrintReceipt(false, new OrderData { Order = order, Items = new List<OrderDetail> { sold }, OrderReceiptModel = new OrderReceiptModel() }, false, 0, ConnectedReceiptPrinter());

            Assert.Equal(3, order.OrderDetails.Single().Quantity);
        }

        // An automatic print of a shift's transactions without the multi-transaction receipt asks first: the answer ends the wait.
        [Fact]
        public async Task AnAutomaticShiftPrintGoesOnWithTheUsersAnswer()
        {
            var ui = DispatchProxy.Create<IViewService, Recorder>();
            ((Recorder)(object)ui).Answer = (method, args) => { if (method.Name == "RunOnForegroundThread") ((Action)args[0])(); return null; };
            var messages = DispatchProxy.Create<IMessagePresenter, Recorder>();
            // The user taps NO a moment after the box opens.
            ((Recorder)(object)messages).Answer = (method, args) =>
            {
                if (args.Length != 4)
                    return null;
                Task.Delay(100).ContinueWith(t => ((Action<int>)args[3])(1));
                return new MessageBox();
            };
            Container.Current.RegisterInstance<IViewService>(ui);
            Container.Current.RegisterInstance<IMessagePresenter>(messages);
            try
            {
                _settings.GeneralSettings.AutomaticallyPrintReceipt = true;
                var shift = new OrderData { RegisterShiftTransactions = new List<RegisterShiftTransaction> { new RegisterShiftTransaction() } };

                var print = new AppViewModel().ExecutePrintCore(null, shift, isAutomatically: true, orderAndReceiptPrinter: ConnectedReceiptPrinter());

                Assert.Same(print, await Task.WhenAny(print, Task.Delay(5000)));
                Assert.Equal(new object[] { "Print All Transactions ?" }, ((Recorder)(object)messages).Calls.Select(c => c.Value[0]));
                Assert.Empty(_printer.Calls);
            }
            finally
            {
                Container.Current.RegisterInstance<IMessagePresenter>(new DefaultPresenter());
                Container.Current.Register<IViewService>(c => ServiceProvider.GetService<IViewService>());
            }
        }

        // With the subtotal after the discount, the first subtotal charge prints after the subtotal and a second one before it.
        [Fact]
        public void EverySubtotalChargePrintsWhenTheSubtotalFollowsTheDiscount()
        {
            Container.Current.RegisterInstance(new cyleTec.Services.AppEcosystemListing());
            _settings.GeneralSettings.SubtotalPosition = SubtotalPositionDislay.AfterDiscount;
            var order = new Order();
            order.Properties = new List<OrderProperty>
            {
                new OrderProperty { Name = "Discount", Type = "discount", Amount = 10m, Position = 2 },
                new OrderProperty { Name = "Service", Type = "additional_charge", Amount = 5m, Position = 3 },
                new OrderProperty { Name = "Packing", Type = "additional_charge", Amount = 2m, Position = 3 },
                new OrderProperty { Name = "PPN", Type = "tax", Amount = 9m, Position = 5 }
            };
            var receipt = new OrderReceiptModel();

            new OrderViewModel().GenerateOrderReceiptModelProperties(receipt, new OrderData { Order = order, SubtotalPrice = 97m }, "", null, false);

            Assert.Equal(new[] { "Discount", "Packing", "Subtotal", "Service", "PPN" }, receipt.Properties.Select(p => p.Title));
        }

        [Fact]
        public void KitchenTicketsGoToThePrintersWhoseTypeIncludesTheKitchen()
        {
            var app = new AppViewModel();
            var peripherals = new Dictionary<string, Intersoft.Fensalix.Data.EntityModel.IEntity>();
            foreach (var printerType in new[] { "receipt", "kitchen", "kitchen_receipt", "all", "label", "order" })
            {
                var peripheral = new Peripheral { PeripheralId = Guid.NewGuid(), Name = printerType, Type = "printer", InterfaceType = "ethernet", PropertiesModel = new PeripheralProperties { PrinterType = printerType } };
                peripherals[peripheral.PeripheralId.ToString()] = peripheral;
            }
            app.Peripherals = peripherals;

            Assert.Equal(new[] { "kitchen", "kitchen_receipt", "all" }, app.GetKitchenPrinter().Select(p => p.Name).OrderBy(n => n == "kitchen" ? 0 : n == "kitchen_receipt" ? 1 : 2));
            Assert.Equal("label", app.GetLabelPrinter().Name);
        }

        // The hardware list saves a new printer through the peripheral repository: it is the register's receipt printer at once.
        [Fact]
        public async Task APrinterTheHardwareListAddsIsTheReceiptPrinter()
        {
            var registerId = Guid.NewGuid();
            _settings.RegisterId = registerId.ToString();
            var store = DispatchProxy.Create<Intersoft.AppFramework.ModelServices.ILocalDataRepository, Recorder>();
            ((Recorder)(object)store).Answer = (method, args) => method.Name != "GetLocalEntitiesAsync" ? null : typeof(Task).GetMethod("FromResult")
                .MakeGenericMethod(method.ReturnType.GetGenericArguments()[0]).Invoke(null, new[] { Activator.CreateInstance(method.ReturnType.GetGenericArguments()[0]) });
            var repository = new PeripheralRepository(new Intersoft.Fensalix.Data.EntityModel.EntityContainer()) { LoadFromContainerWhenAvailable = true, LocalDataRepository = store };
            Container.Current.RegisterInstance<IPeripheralRepository>(repository);
            var app = new AppViewModel();
            await app.LoadPeripherals();

            var printer = new Peripheral { PeripheralId = Guid.NewGuid(), RegisterId = registerId, Name = "Front", Type = "printer", InterfaceType = "ethernet", Address = "127.0.0.1", PropertiesModel = new PeripheralProperties { PrinterType = "kitchen_receipt", Port = 9100 } };
            repository.Insert(printer);

            Assert.Same(printer, app.GetReceiptPrinter());
        }

        [Fact]
        public void ADeviceIsTrackedOnceForTheStatusListAndAServerByItsPort()
        {
            var app = new AppViewModel();
            var scanner = new PeripheralDevice("Scanner", "00:11:22:33:44:55", "uuid");

            var first = app.AddDeviceConnection(scanner, DeviceConnectionType.BarcodeScanner);
            Assert.Same(first, app.AddDeviceConnection(scanner, DeviceConnectionType.BarcodeScanner));
            Assert.Equal(ConnectionState.Disconnected, first.ConnectionState);

            app.AddDeviceConnection(8081, DeviceConnectionType.PointOfSales, true);
            Assert.True(app.IsServerRun(8081));
            Assert.False(app.IsServerRun(8082));
            Assert.Equal(2, app.DeviceConnections.Count);

            app.RemoveDeviceConnection(scanner);
            Assert.Single(app.DeviceConnections);
        }

        [Fact]
        public async Task AnEdcVoidAnswersNothingWhenDoneAndTheTerminalsErrorOtherwise()
        {
            var edc = DispatchProxy.Create<IEdcService, Recorder>();
            var recorder = (Recorder)(object)edc;
            bool approve = true;
            recorder.Answer = (method, args) => method.Name == "StartTransaction"
                ? Task.FromResult(approve ? new TransactionResult { Success = true } : new TransactionResult { Success = false, ErrorMessage = "Invalid trace number." })
                : null;
            ServiceProvider.AddService<IEdcService>(edc);
            var app = new AppViewModel { EdcMandiriDevice = new PeripheralDevice("EDC", "serial") };

            Assert.Equal(string.Empty, await app.VoidEdcMandiri("000123"));
            var voidCall = recorder.Calls.Last(c => c.Key == "StartTransaction");
            Assert.Equal("void", voidCall.Value[1]);
            Assert.Equal("000123", ((TransactionData)voidCall.Value[2]).Data);

            approve = false;
            Assert.Equal("Invalid trace number.", await app.VoidEdcMandiri("000124"));
        }
    }
}
