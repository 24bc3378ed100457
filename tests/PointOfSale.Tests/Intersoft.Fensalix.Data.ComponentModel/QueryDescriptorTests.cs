using System.Linq;
using Intersoft.Fensalix.Data.ComponentModel;
using Xunit;

namespace PointOfSale.Tests
{
    public class QueryDescriptorTests
    {
        public class Item
        {
            public string Name { get; set; }
            public decimal Price { get; set; }
        }

        public enum Size { Small, Medium, Large }

        public class SizedItem
        {
            public string Name { get; set; }
            public Size Size { get; set; }
        }

        [Fact]
        public void Parse_FiltersThenSortsThenPages()
        {
            var items = new[]
            {
                new Item { Name = "a", Price = 5 }, new Item { Name = "b", Price = 20 },
                new Item { Name = "c", Price = 30 }, new Item { Name = "d", Price = 40 }
            }.AsQueryable();

            var query = new QueryDescriptor();
            query.FilterDescriptors.Add(new FilterDescriptor("Price", FilterOperator.IsGreaterThan, 10));
            query.SortDescriptors.Add(new SortDescriptor("Name", ListSortDirection.Descending));
            query.PageDescriptor.PageSize = 2;
            query.PageDescriptor.PageIndex = 0;

            Assert.Equal(new[] { "d", "c" }, items.Parse(query).Select(i => i.Name).ToArray());
        }

        [Fact]
        public void Parse_SortsByAnEnumProperty()
        {
            var items = new[]
            {
                new SizedItem { Name = "a", Size = Size.Large }, new SizedItem { Name = "b", Size = Size.Small },
                new SizedItem { Name = "c", Size = Size.Medium }
            }.AsQueryable();

            var query = new QueryDescriptor();
            query.SortDescriptors.Add(new SortDescriptor("Size", ListSortDirection.Ascending));

            Assert.Equal(new[] { "b", "c", "a" }, items.Parse(query).Select(i => i.Name).ToArray());
        }
    }
}
