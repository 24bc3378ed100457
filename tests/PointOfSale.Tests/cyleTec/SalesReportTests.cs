using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Services;
using cyleTec;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// The owner's sales report (035's OrderSalesReportViewModel through its DashboardReportRepository) against the cloud
    /// stand-in, started as a process on a port of its own, after two orders went to it as the POS sends them (the order DTO
    /// through ConnectionRestRepository.SendOrderDTO).
    /// </summary>
    [Collection("035 app container")]
    public class SalesReportTests
    {
        private class SalesReport : OrderSalesReportViewModel
        {
            public Task Load()
            {
                return LoadDataCore();
            }
        }

        private static Order Sale(decimal price, int quantity, decimal tax)
        {
            var order = new Order
            {
                OrderId = Guid.NewGuid(), Channel = "pos", Status = "completed", PaymentStatus = "paid", OrderDate = DateTime.Now, CreatedDate = DateTime.Now,
                SubTotal = price * quantity, TotalOrderAmount = price * quantity, TotalTaxAmount = tax, TotalAmount = price * quantity + tax,
                TotalAdditionalFinalAmount = 0, TotalAdditionalSubTotalAmount = 0, TotalAdditionalOrderAmount = 0
            };
            order.OrderDetails.Add(new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = order.OrderId, ProductName = "Item " + price, BasePrice = price, Quantity = quantity, PriceBeforeTax = price * quantity, TaxAmount = tax });
            order.Transactions.Add(new Transaction { TransactionId = Guid.NewGuid(), OrderId = order.OrderId, Type = "sale", Status = "success", Gateway = "cash", Amount = order.TotalAmount });
            return order;
        }

        [Fact]
        public async Task TheSalesReportTotalsTheOrdersThatThePosSent()
        {
            string url = "http://127.0.0.1:5197";
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "CloudServer.dll") + "\" --urls " + url + " --data \""
                + Directory.CreateTempSubdirectory("cloud-data-").FullName + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var server = Process.Start(start))
            {
                try
                {
                    while (!server.StandardOutput.ReadLine().Contains("Now listening"))
                    {
                    }
                    if (!Container.Current.CanResolve<CommerceAppSettings>())
                        Container.Current.RegisterInstance(new CommerceAppSettings());
                    Container.Current.RegisterInstance<IDashboardReportRepository>(new DashboardReportRepository { RestClient = new RestClient(url) });
                    var pos = new ConnectionRestRepository { RestClient = new RestClient(url) };
                    foreach (var order in new[] { Sale(25000m, 2, 5000m), Sale(18000m, 1, 1800m) })
                    {
                        var sent = await pos.SendOrderDTO(new StringParameter { Value = SimpleJson.SerializeObject(new DTOService().ConvertToDTO(order)) }, new CancellationTokenSource());
                        Assert.True(sent.IsCompleted);
                    }

                    var report = new SalesReport();
                    await report.Load();

                    Assert.Equal(2, report.TotalOrder);
                    Assert.Equal(68000m, report.TotalGrossSales);
                    Assert.Equal(55000m + 19800m, report.TotalSales);
                }
                finally
                {
                    server.Kill();
                }
            }
        }
    }
}
