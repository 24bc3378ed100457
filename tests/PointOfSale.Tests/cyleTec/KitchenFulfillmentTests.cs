using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>A line marked done on a kitchen display reaches the POS F&amp;B's stored order (AppViewModel.ServerOrderRequests).</summary>
    [Collection("035 app container")]
    public class KitchenFulfillmentTests
    {
        private class TempSQLiteService : SQLiteService
        {
            private readonly string _folder = Directory.CreateTempSubdirectory("kitchen-done-").FullName;

            public override ISQLiteAsyncConnection OpenConnection(string databaseName)
            {
                return new SQLiteEntityConnection(Path.Combine(_folder, databaseName));
            }
        }

        /// <summary>The kitchen's item dialog (FilterDetailListViewModel), closed by the given button with every line ticked done.</summary>
        private class ItemDialog : IDialogPresenter
        {
            private readonly DialogButton _button;

            public ItemDialog(DialogButton button)
            {
                _button = button;
            }

            public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
            {
                var item = (SummeryItem)target.Parameter.Data;
                item.Details.ForEach(o => o.IsFulfill = true);
                callback(new DialogResult(_button, new FilterDetailListViewModel { SummeryItem = item }));
            }

            public void Dismiss()
            {
            }
        }

        // Each done comes in on its own thread: while one line's done waits for its save, the next one's read of its own
        // line leaves the first line's change to be saved (it reset every line the container held, and the first was lost).
        [Fact]
        public async Task ALineMarkedDoneIsStoredWhileTheKitchenMarksAnotherLineDone()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { AppKind = "hospitality_pos", GeneralSettings = new GeneralSetting() });
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService());
            var poo = new EntityContainer();
            Container.Current.Register<IPooOrderRepository>(c => new PooOrderRepository(poo));
            Container.Current.Register<IPooOrderDetailRepository>(c => new PooOrderDetailRepository(poo));
            var app = new AppViewModel();
            Container.Current.RegisterInstance(app);
            Container.Current.RegisterInstance(new OrderViewModel());
            var lines = new PooOrderDetailRepository(poo);
            var orderId = Guid.NewGuid();
            var coffee = new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = orderId, FulfillmentStatus = "fire" };
            var croissant = new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = orderId, FulfillmentStatus = "fire" };
            lines.Insert(coffee);
            lines.Insert(croissant);
            await lines.SaveChangesAsync();
            // The coffee's done, read and changed as the handler does, not saved yet.
            coffee = (OrderDetail)poo.AttachEntity(await lines.GetSingleAsync(coffee.OrderDetailId));
            coffee.FulfillmentStatus = "fulfill";
            coffee.EntityAspect.EntityState = EntityState.Modified;

            var response = app.PosPooServerHandleUpdateOrderDetailFulfillment(new SocketRequest
            {
                Data = SimpleJson.SerializeObject(new[] { new UpdateOrderDetailFulfillmentStatusModel { OrderDetailId = croissant.OrderDetailId.ToString(), Fulfillment = "fulfill" } })
            });

            Assert.Null(response.ErrorMessage);
            var stored = await new PooOrderDetailRepository(new EntityContainer()).GetAllAsync();
            Assert.All(stored.Items, o => Assert.Equal("fulfill", o.FulfillmentStatus));
            Assert.Equal(2, stored.Items.Count());
        }

        // The refunded stock of fulfilled lines: a composite whose component is not loaded adds nothing, and the lines after it still count.
        [Fact]
        public void TheRefundedStockCountsTheLinesAfterACompositeWithoutItsComponent()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { AppKind = "hospitality_pos", GeneralSettings = new GeneralSetting() });
            Container.Current.RegisterInstance(new AppViewModel());
            var composite = new Product { ProductId = Guid.NewGuid(), Type = "composite" };
            composite.ProductBundles.Add(new ProductBundle { ProductBundleId = Guid.NewGuid(), IncludedProductId = Guid.NewGuid(), Quantity = 1 });
            var coffee = new Product { ProductId = Guid.NewGuid(), Type = "single", TrackInventory = true };
            coffee.ProductInventories.Add(new ProductInventory { ProductId = coffee.ProductId, OutletId = Guid.NewGuid() });
            var lines = new List<OrderDetail>
            {
                new OrderDetail { OrderDetailId = Guid.NewGuid(), FulfillmentStatus = "fulfilled", Quantity = 1, Product = composite },
                new OrderDetail { OrderDetailId = Guid.NewGuid(), FulfillmentStatus = "fulfilled", Quantity = 2, Product = coffee }
            };

            var refunded = new OrderViewModel().CheckInventoryRefunded(lines);

            Assert.Equal(2, refunded.Single(o => o.ProductId == coffee.ProductId).Quantity);
        }

        // The item dialog's Cancel button (its negative one) leaves the item's lines as they were: only Confirm marks them done.
        [Fact]
        public void CancellingTheKitchenItemDialogLeavesItsLinesToBeMade()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { AppKind = "hospitality_pos", GeneralSettings = new GeneralSetting() });
            Container.Current.RegisterInstance(new AppViewModel());
            var line = new OrderDetail { OrderDetailId = Guid.NewGuid(), FulfillmentStatus = "fire" };
            var item = new SummeryItem { Name = "Iced Coffee", Details = new List<SummeryDetail> { new SummeryDetail { OrderDetailId = line.OrderDetailId } } };
            Container.Current.RegisterInstance<IDialogPresenter>(new ItemDialog(DialogButton.Negative));
            try
            {
                new FilterListViewModel { OrderDetails = new List<OrderDetail> { line } }.SelectCommand.Execute(item);
            }
            finally
            {
                Container.Current.RegisterInstance<IDialogPresenter>(new DefaultPresenter());
            }

            Assert.Equal("fire", line.FulfillmentStatus);
        }
    }
}
