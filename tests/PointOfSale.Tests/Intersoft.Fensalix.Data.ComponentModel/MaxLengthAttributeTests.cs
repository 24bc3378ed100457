using System.Linq;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Xunit;

namespace PointOfSale.Tests
{
    public class MaxLengthAttributeTests
    {
        public class Product
        {
            [MaxLength(5)]
            public string Sku { get; set; }
        }

        [Fact]
        public void MaxLength_FailsValidationWhenLonger()
        {
            Assert.Empty(new ValidationService().Validate(new Product { Sku = "A-001" }));

            var errors = new ValidationService().Validate(new Product { Sku = "A-0001" }).ToList();

            Assert.Equal("Sku", errors.Single().MemberNames.Single());
        }
    }
}
