using System.Collections.Generic;
using System.Linq;
using cyleTec.DomainModels.Commerce;
using Xunit;

namespace PointOfSale.Tests
{
    public class RegisterShiftTotalsTests
    {
        [Fact]
        public void ShiftTotalsPerPaymentMethod_AddSalesAndRefundsOfItsGateways()
        {
            var shift = new RegisterShiftDataModel();

            shift.CalculateTransactions(new List<Transaction>
            {
                new Transaction { Type = "sale", Gateway = "cash", Amount = 50000m },
                new Transaction { Type = "sale", Gateway = "cash", Amount = 25000m },
                new Transaction { Type = "refund", Gateway = "cash", Amount = 10000m },
                new Transaction { Type = "sale", Gateway = "cyletec_pay", Amount = 40000m },
                new Transaction { Type = "sale", Gateway = "yokke", Amount = 15000m },
            });

            var cash = shift.Transactions.Single(o => o.Name == "Cash");
            var card = shift.Transactions.Single(o => o.Name == "Credit Card");
            Assert.Equal(75000m, cash.Sales);
            Assert.Equal(10000m, cash.Refund);
            Assert.Equal(55000m, card.Sales);
            Assert.Equal(0m, card.Refund);
        }
    }
}
