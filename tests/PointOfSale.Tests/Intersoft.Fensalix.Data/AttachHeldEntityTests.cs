using System;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Xunit;

namespace PointOfSale.Tests
{
    public class AttachHeldEntityTests
    {
        // The table layout reads a table's orders from the store (a copy of a few columns) and attaches its copy with
        // None to the container that holds the order the session saved or opened: it gets the held order, unchanged.
        [Fact]
        public void AnOrderAttachedWithNoneWhileTheContainerHoldsItGivesTheHeldOrder()
        {
            var container = new EntityContainer();
            var id = Guid.NewGuid();
            var held = (Order)container.AttachEntity(new Order { OrderId = id, Status = "draft", TotalAmount = 74800m });
            held.Status = "completed";

            var attached = container.AttachEntity(new Order { OrderId = id, Status = "draft" }, EntityConflictResolution.None);

            Assert.Same(held, attached);
            Assert.Equal("completed", held.Status);
            Assert.Equal(74800m, held.TotalAmount);
            Assert.Equal(EntityState.Modified, held.EntityAspect.EntityState);
        }

        // A load from the store or a synchronization attaches its copy with Replace: the held order keeps its edit and
        // stays Modified, so the next save still writes it.
        [Fact]
        public void AnOrderAttachedWithReplaceWhileTheContainerHoldsItKeepsItsPendingEdit()
        {
            var container = new EntityContainer();
            var id = Guid.NewGuid();
            var held = (Order)container.AttachEntity(new Order { OrderId = id, Status = "draft" });
            held.Status = "completed";

            var attached = container.AttachEntity(new Order { OrderId = id, Status = "draft" }, EntityConflictResolution.Replace);

            Assert.Same(held, attached);
            Assert.Equal("completed", held.Status);
            Assert.Equal(EntityState.Modified, held.EntityAspect.EntityState);
        }
    }
}
