using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Xunit;

namespace PointOfSale.Tests
{
    public class EntityChangeTrackingTests
    {
        public class TrackedItem : EntityBase
        {
            public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TrackedItem, Guid>("Id", false, true));
            public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<TrackedItem, string>("Name", false));

            public Guid Id
            {
                get { return (Guid)GetValue(IdPropertyMetadata); }
                set { SetValue(IdPropertyMetadata, value); }
            }

            public string Name
            {
                get { return (string)GetValue(NamePropertyMetadata); }
                set { SetValue(NamePropertyMetadata, value); }
            }
        }

        [Fact]
        public void SetValue_MarksModifiedAndKeepsOriginal_RejectChangesRestores()
        {
            var container = new EntityContainer();
            var item = new TrackedItem { Id = Guid.NewGuid(), Name = "old" };
            container.AttachEntity(item);
            Assert.Equal(EntityState.Unchanged, item.EntityAspect.EntityState);

            item.Name = "new";

            Assert.Equal(EntityState.Modified, item.EntityAspect.EntityState);
            Assert.Equal("old", item.GetValue(TrackedItem.NamePropertyMetadata, EntityVersion.Original));

            item.EntityAspect.RejectChanges();

            Assert.Equal("old", item.Name);
            Assert.Equal(EntityState.Unchanged, item.EntityAspect.EntityState);
        }
    }
}
