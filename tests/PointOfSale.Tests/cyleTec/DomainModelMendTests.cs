using System;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Services;
using Xunit;

namespace PointOfSale.Tests
{
    public class DomainModelMendTests
    {
        [Fact]
        public void ConvertToDTO_SendsThePaymentsAndOrderPropertiesOfAnOrderWithoutLines()
        {
            var order = new Order
            {
                OrderId = Guid.NewGuid(), Status = "completed", TotalOrderAmount = 50000m, TotalAmount = 55000m,
                TotalAdditionalFinalAmount = 0, TotalAdditionalSubTotalAmount = 0, TotalAdditionalOrderAmount = 0
            };
            order.Transactions.Add(new Transaction { TransactionId = Guid.NewGuid(), OrderId = order.OrderId, Type = "sale", Gateway = "cash", Amount = 55000m });
            order.OrderProperties.Add(new OrderProperty { OrderPropertyId = Guid.NewGuid(), OrderId = order.OrderId, Type = "tax", TaxId = Guid.NewGuid(), Name = "PPN", Amount = 5000m });
            order.OrderProperties.Add(new OrderProperty { OrderPropertyId = Guid.NewGuid(), OrderId = order.OrderId, Type = "additional_charge", Name = "Service", Amount = 2500m });

            var dto = new DTOService().ConvertToDTO(order);

            Assert.Empty(dto.OrderDetails);
            Assert.Equal(55000m, Assert.Single(dto.Transactions).Amount);
            Assert.Equal(5000m, dto.TaxAmount);
            Assert.Equal("Service", Assert.Single(dto.Charges).Name);
        }

        [Fact]
        public void ConvertDTOToOrderDetail_KeepsAFractionalTaxRate()
        {
            var order = new Order { OrderId = Guid.NewGuid() };

            var line = new DTOService().ConvertDTOToOrderDetail(new OrderDetailDTO { OrderDetailId = Guid.NewGuid(), ProductName = "Iced Coffee", Quantity = 1, TaxPercentage = 7.5m }, order);

            Assert.Equal(7.5, line.TaxPercentage);
        }
    }
}
