// Part of the stand-in for the app's cloud back end (see Program.cs): the owner's dashboard and reports (…/DashboardReport/Get…)
// and the inventory screen's product list, computed on each request from what the store holds: the orders with their lines,
// payments, properties and refunds, the products and their stock, the register shifts and the register use.
// Answers take the shapes of 035's OrderChartData, TopProductBySalesData, BestSellingProductData, the *ReportData classes
// (Items of the *ReportItem fields, the Dimensions and Metrics the report's pickers offer) and GetProductForInventoryModuleResponse.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace CloudServer
{
    public class Reports
    {
        public static readonly string[] Names = { "GetOrderChart", "GetTopProductBySales", "GetBestSellingProduct", "GetOrderSalesReport",
            "GetProductSalesReport", "GetInventoryReport", "GetTransactionReport", "GetPaymentReport", "GetRegisterReport", "GetTaxReport",
            "GetUserReport", "GetFnBReport" };

        // Dates go out as the app parses them (en-US "g": "12/14/2026 9:05 AM").
        private static readonly CultureInfo us = CultureInfo.GetCultureInfo("en-US");

        /// <summary>The dashboard's periods by load mode (1-8), as OrderChartData names them.</summary>
        private static readonly string[] periods = { null, "Today", "ThisWeek", "ThisMonth", "ThisThreeMonth", "Yesterday", "LastSevenDays", "LastThirtyDays", "LastMonth" };

        private readonly Store store;
        private readonly HttpRequest request;
        private readonly Dictionary<string, List<JsonObject>> cache = new Dictionary<string, List<JsonObject>>();

        public Reports(Store store, HttpRequest request)
        {
            this.store = store;
            this.request = request;
        }

        /// <summary>A stored order with what belongs to it, and its figures as the reports count them.</summary>
        private class Sale
        {
            public JsonObject Order;
            public List<JsonObject> Lines, Payments, Refunds, Properties;
            public DateTime Date;
            public decimal Gross, Discount, Promotion, Refunded, Taxes, Charges, Shipping, Rounding, Total;

            public decimal Net
            {
                get { return Gross - Discount - Promotion - Refunded; }
            }
        }

        public JsonNode Answer(string name)
        {
            switch (name)
            {
                case "GetOrderChart": return OrderChart();
                case "GetTopProductBySales": return TopProducts();
                case "GetBestSellingProduct": return BestSelling();
                case "GetOrderSalesReport": return OrderSales();
                case "GetProductSalesReport": return ProductSales();
                case "GetInventoryReport": return Inventory();
                case "GetTransactionReport": return TransactionReport();
                case "GetPaymentReport": return Payments();
                case "GetRegisterReport": return Registers();
                case "GetTaxReport": return Taxes();
                case "GetUserReport": return Users();
                default: return FnB();
            }
        }

        // ---- reading the store ----

        private string Query(string name)
        {
            string value = request.Query.ContainsKey(name) ? request.Query[name].ToString() : null;
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static string Text(JsonNode node, string name)
        {
            return Api.Text(node, name);
        }

        private static decimal Dec(JsonNode node, string name)
        {
            return decimal.TryParse(Text(node, name), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : 0m;
        }

        private static string Key(JsonNode node, string name)
        {
            return (Text(node, name) ?? "").ToLowerInvariant();
        }

        /// <summary>A stored date in this machine's local time (the app's reports and periods are local).</summary>
        private static DateTime Local(JsonNode node, string name)
        {
            string text = Text(node, name);
            if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out DateTime date))
                return DateTime.MinValue;
            return date.Kind == DateTimeKind.Utc ? date.ToLocalTime() : date;
        }

        /// <summary>The stored entities of a type (by its short name) that are not deleted.</summary>
        private List<JsonObject> Entities(string type)
        {
            if (!cache.TryGetValue(type, out List<JsonObject> list))
            {
                string typeName = store.FindType(type);
                cache[type] = list = typeName == null ? new List<JsonObject>()
                    : store.All(typeName).Select(o => o.Entity).Where(o => Text(o, "IsDeleted") != "true").ToList();
            }
            return list;
        }

        private JsonObject Entity(string type, string key)
        {
            return Entities(type).FirstOrDefault(o => Key(o, Store.KeyProperty(store.FindType(type), o)) == (key ?? "").ToLowerInvariant());
        }

        private string Name(string type, string key)
        {
            JsonObject entity = Entity(type, key);
            if (entity == null)
                return "";
            if (type == "User" || type == "Customer")
                return ((Text(entity, "FirstName") ?? "") + " " + (Text(entity, "LastName") ?? "")).Trim();
            return Text(entity, "Name") ?? "";
        }

        /// <summary>
        /// The orders that sold (not drafts or voided), of the asked outlet and channel. Gross is the lines' price times
        /// quantity, Net takes off discounts, promotions and refunds; Total is what the order came to, less its refunds.
        /// </summary>
        private List<Sale> Sales()
        {
            string outlet = Query("outletId"), channel = Query("channel");
            ILookup<string, JsonObject> lines = Entities("OrderDetail").ToLookup(o => Key(o, "OrderId")), payments = Entities("Transaction").ToLookup(o => Key(o, "OrderId")),
                refunds = Entities("Refund").ToLookup(o => Key(o, "OrderId")), properties = Entities("OrderProperty").ToLookup(o => Key(o, "OrderId"));
            List<Sale> sales = new List<Sale>();
            foreach (JsonObject order in Entities("Order"))
            {
                string status = Text(order, "Status"), id = Key(order, "OrderId");
                if (status == "draft" || status == "void" || (outlet != null && Key(order, "OutletId") != outlet.ToLowerInvariant())
                    || (channel != null && Text(order, "Channel") != channel))
                    continue;
                Sale sale = new Sale { Order = order, Lines = lines[id].ToList(), Payments = payments[id].ToList(), Refunds = refunds[id].ToList(), Properties = properties[id].ToList() };
                sale.Date = Local(order, "OrderDate");
                sale.Gross = sale.Lines.Count > 0 ? sale.Lines.Sum(o => Dec(o, "Quantity") * Dec(o, "BasePrice")) : Dec(order, "SubTotal") + Dec(order, "TotalDiscountAmount");
                sale.Discount = Dec(order, "TotalDiscountAmount");
                sale.Promotion = sale.Properties.Where(o => Text(o, "Type") == "promotion").Sum(o => Dec(o, "Amount"));
                sale.Charges = sale.Properties.Where(o => Text(o, "Type") == "additional_charge").Sum(o => Dec(o, "Amount"));
                sale.Refunded = sale.Refunds.Sum(o => Dec(o, "TotalAmount"));
                sale.Taxes = Dec(order, "TotalTaxAmount");
                sale.Shipping = Dec(order, "TotalShippingAmount");
                sale.Rounding = Dec(order, "RoundingAmount");
                sale.Total = Dec(order, "TotalAmount") - sale.Refunded;
                sales.Add(sale);
            }
            return sales;
        }

        /// <summary>The report's range: the named one (FilterDateRange) in local days, else startDate to the end of endDate's day.</summary>
        private (DateTime From, DateTime To) Range()
        {
            DateTime today = DateTime.Today, month = new DateTime(today.Year, today.Month, 1);
            switch (Query("dateRange"))
            {
                case "Today": return (today, today.AddDays(1));
                case "Yesterday": return (today.AddDays(-1), today);
                case "ThisWeek": return (Monday(today), today.AddDays(1));
                case "ThisMonth": return (month, today.AddDays(1));
                case "ThisYear": return (new DateTime(today.Year, 1, 1), today.AddDays(1));
                case "Last7Days": return (today.AddDays(-6), today.AddDays(1));
                case "Last30Days": return (today.AddDays(-29), today.AddDays(1));
                case "Last90Days": return (today.AddDays(-89), today.AddDays(1));
                case "LastMonth": return (month.AddMonths(-1), month);
            }
            DateTime start = DateTime.TryParse(Query("startDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime s) ? s : today;
            DateTime end = DateTime.TryParse(Query("endDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime e) ? e : today;
            return (start.Date, end.Date.AddDays(1));
        }

        private static DateTime Monday(DateTime day)
        {
            return day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
        }

        private List<Sale> SalesInRange()
        {
            var range = Range();
            return Sales().Where(o => o.Date >= range.From && o.Date < range.To).ToList();
        }

        private bool InRange(DateTime date)
        {
            var range = Range();
            return date >= range.From && date < range.To;
        }

        // ---- dashboard ----

        /// <summary>A period of the dashboard: its range (the one before it, of the same length, gives the trend) and its chart's buckets.</summary>
        private static (DateTime From, DateTime To, Func<DateTime, DateTime> Step, string Label) Period(int mode)
        {
            DateTime today = DateTime.Today, month = new DateTime(today.Year, today.Month, 1);
            Func<DateTime, DateTime> hour = d => d.AddHours(1), day = d => d.AddDays(1);
            switch (mode)
            {
                case 1: return (today, today.AddDays(1), hour, "HH:00");
                case 2: return (Monday(today), Monday(today).AddDays(7), day, "ddd");
                case 3: return (month, month.AddMonths(1), day, "dd");
                case 4: return (month.AddMonths(-2), month.AddMonths(1), d => d.AddMonths(1), "MMM");
                case 5: return (today.AddDays(-1), today, hour, "HH:00");
                case 6: return (today.AddDays(-6), today.AddDays(1), day, "dd MMM");
                case 7: return (today.AddDays(-29), today.AddDays(1), day, "dd MMM");
                default: return (month.AddMonths(-1), month, day, "dd");
            }
        }

        /// <summary>The load modes asked: one digit each ("13" is Today and This Month); all eight when none is given.</summary>
        private IEnumerable<int> Modes()
        {
            string modes = Query("loadMode") ?? "12345678";
            return modes.Where(o => o >= '1' && o <= '8').Select(o => o - '0').Distinct();
        }

        /// <summary>The period's buckets in order, each with the values of the items that fall in it.</summary>
        private static JsonObject Buckets<T>(int mode, IEnumerable<T> items, Func<T, DateTime> date, Func<T, decimal> value)
        {
            var period = Period(mode);
            JsonObject buckets = new JsonObject();
            for (DateTime start = period.From; start < period.To; start = period.Step(start))
            {
                DateTime end = period.Step(start);
                buckets[start.ToString(period.Label, us)] = items.Where(o => date(o) >= start && date(o) < end).Sum(value);
            }
            return buckets;
        }

        private static JsonObject Trend(string title, decimal value, decimal before)
        {
            decimal trend = before == 0 ? (value == 0 ? 0 : 100) : Math.Round((value - before) / before * 100, 2);
            return new JsonObject { ["Value"] = value, ["Title"] = title, ["Trend"] = trend };
        }

        /// <summary>Per asked period: the sales total per bucket, and the trend data 035 reads by position (gross, net, orders, average sale).</summary>
        private JsonNode OrderChart()
        {
            List<Sale> sales = Sales();
            JsonObject chart = new JsonObject();
            foreach (int mode in Modes())
            {
                var period = Period(mode);
                List<Sale> now = sales.Where(o => o.Date >= period.From && o.Date < period.To).ToList();
                List<Sale> before = sales.Where(o => o.Date >= period.From - (period.To - period.From) && o.Date < period.From).ToList();
                chart[periods[mode]] = Buckets(mode, now, o => o.Date, o => o.Total);
                chart[periods[mode] + "TrendData"] = new JsonArray(
                    Trend("Gross Sales", now.Sum(o => o.Gross), before.Sum(o => o.Gross)),
                    Trend("Net Sales", now.Sum(o => o.Net), before.Sum(o => o.Net)),
                    Trend("Orders", now.Count, before.Count),
                    Trend("Average Sale", now.Count == 0 ? 0 : Math.Round(now.Sum(o => o.Total) / now.Count, 2), before.Count == 0 ? 0 : Math.Round(before.Sum(o => o.Total) / before.Count, 2)));
            }
            return chart;
        }

        /// <summary>Each sold line (modifiers aside) with its order's date.</summary>
        private List<(DateTime Date, JsonObject Line)> SoldLines()
        {
            return Sales().SelectMany(s => s.Lines.Where(o => Text(o, "ProductModifierId") == null).Select(o => (s.Date, o))).ToList();
        }

        private static string ProductOf(JsonObject line)
        {
            return Text(line, "ProductName") ?? "";
        }

        /// <summary>Per asked period, the five products that sold the most (price times quantity).</summary>
        private JsonNode TopProducts()
        {
            var lines = SoldLines();
            JsonObject result = new JsonObject();
            foreach (int mode in Modes())
            {
                var period = Period(mode);
                JsonObject top = new JsonObject();
                foreach (var product in lines.Where(o => o.Date >= period.From && o.Date < period.To).GroupBy(o => ProductOf(o.Line))
                    .Select(g => (g.Key, Sales: g.Sum(o => Dec(o.Line, "Quantity") * Dec(o.Line, "BasePrice")))).OrderByDescending(o => o.Sales).Take(5))
                    top[product.Key] = product.Sales;
                result[periods[mode]] = top;
            }
            return result;
        }

        /// <summary>Per period, the five products sold in the largest quantities, each with its units per bucket.</summary>
        private JsonNode BestSelling()
        {
            var lines = SoldLines();
            JsonObject result = new JsonObject();
            for (int mode = 1; mode <= 8; mode++)
            {
                var period = Period(mode);
                JsonObject best = new JsonObject();
                foreach (var product in lines.Where(o => o.Date >= period.From && o.Date < period.To).GroupBy(o => ProductOf(o.Line))
                    .OrderByDescending(g => g.Sum(o => Dec(o.Line, "Quantity"))).Take(5))
                    best[product.Key] = Buckets(mode, product, o => o.Date, o => Dec(o.Line, "Quantity"));
                result[periods[mode]] = best;
            }
            return result;
        }

        // ---- reports ----

        /// <summary>The dimension values asked (dimensions[]: "Outlet;Register").</summary>
        private string[] Dimensions()
        {
            return (Query("dimensions[]") ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries);
        }

        private static JsonArray Items(IEnumerable<string> names)
        {
            return new JsonArray(names.Select(o => (JsonNode)new JsonObject
            {
                ["Name"] = System.Text.RegularExpressions.Regex.Replace(o.Replace("Metric", ""), "(?<=[a-z])(?=[A-Z])", " "), ["Value"] = o
            }).ToArray());
        }

        /// <summary>
        /// A report's answer: the facts grouped by the report type's key (Title) and the asked dimensions (a dimension's value
        /// names the item field it fills, or maps to one), the listed fields summed, Orders and Customer counting distinct
        /// orders and customers; the Dimensions and Metrics the report's pickers offer, and AllMetrics for its chart.
        /// </summary>
        private JsonObject Report(IEnumerable<JsonObject> facts, Func<JsonObject, string> key, string[] sums, string[] dimensions, string[] metrics,
            Dictionary<string, string> fields = null)
        {
            string[] asked = Dimensions().Select(o => fields != null && fields.TryGetValue(o, out string field) ? field : o).ToArray();
            JsonArray items = new JsonArray();
            foreach (var group in facts.GroupBy(o => key(o) + "\n" + Text(o, "_group") + "\n" + string.Join("\n", asked.Select(d => Text(o, d))))
                .OrderBy(g => Text(g.First(), "_sort") ?? key(g.First()), StringComparer.Ordinal))
            {
                JsonObject first = group.First(), item = new JsonObject { ["Title"] = key(first) };
                foreach (KeyValuePair<string, JsonNode> field in first.Where(o => !o.Key.StartsWith("_") && !sums.Contains(o.Key)))
                    item[field.Key] = field.Value?.DeepClone();
                foreach (string sum in sums)
                    item[sum] = group.Sum(o => Dec(o, sum));
                item["Orders"] = group.Select(o => Text(o, "_order")).Where(o => o != null).Distinct().Count();
                item["Customer"] = group.Select(o => Text(o, "_customer")).Where(o => o != null).Distinct().Count();
                items.Add(item);
            }
            return new JsonObject
            {
                ["Items"] = items, ["Dimensions"] = Items(dimensions), ["Metrics"] = Items(metrics),
                ["AllMetrics"] = Items(sums.Select(o => "Metric" + o)), ["ColumnName"] = new JsonArray()
            };
        }

        /// <summary>What a fact of an order says about it, for the order dimensions the reports share.</summary>
        private JsonObject OrderFacts(Sale sale)
        {
            JsonObject order = sale.Order, customer = Entity("Customer", Text(order, "CustomerId"));
            JsonObject link = customer == null ? null : Entities("CustomerAddress").FirstOrDefault(o => Key(o, "CustomerId") == Key(customer, "CustomerId"));
            JsonObject address = link == null ? null : Entity("Address", Text(link, "AddressId"));
            return new JsonObject
            {
                ["_order"] = Text(order, "OrderId"), ["_customer"] = Text(order, "CustomerId"), ["Channel"] = Text(order, "Channel"),
                ["Outlet"] = Name("Outlet", Text(order, "OutletId")), ["Register"] = Name("Register", Text(order, "RegisterId")),
                ["PaymentStatus"] = Text(order, "PaymentStatus"), ["User"] = Name("User", Text(order, "CashierId")),
                ["FulfillmentStatus"] = Text(order, "FulfillmentStatus"), ["Status"] = Text(order, "Status"),
                ["CustomerName"] = customer == null ? "" : Name("Customer", Text(order, "CustomerId")), ["CustomerCity"] = Text(address, "City") ?? "",
                ["CustomerCountry"] = Text(address, "Country") ?? "", ["CustomerState"] = Text(address, "State") ?? ""
            };
        }

        private static readonly string[] orderDimensions = { "Channel", "Outlet", "Register", "PaymentStatus", "User", "FulfillmentStatus", "Status",
            "CustomerName", "CustomerCity", "CustomerCountry", "CustomerState" };

        /// <summary>A date key: its text as the report shows it and a sort key.</summary>
        private static void Dated(JsonObject fact, string text, string sort)
        {
            fact["_title"] = text;
            fact["_sort"] = sort;
        }

        private JsonNode OrderSales()
        {
            string type = Query("reportType");
            List<JsonObject> facts = new List<JsonObject>();
            foreach (Sale sale in SalesInRange())
            {
                JsonObject fact = OrderFacts(sale);
                fact["GrossSales"] = sale.Gross;
                fact["Discount"] = sale.Discount;
                fact["Promotion"] = sale.Promotion;
                fact["Refunds"] = sale.Refunded;
                fact["NetSales"] = sale.Net;
                fact["AdditionalCharges"] = sale.Charges;
                fact["Taxes"] = sale.Taxes;
                fact["Shipping"] = sale.Shipping;
                fact["Rounding"] = sale.Rounding;
                fact["TotalSales"] = sale.Total;
                fact["ItemQuantities"] = sale.Lines.Sum(o => Dec(o, "Quantity"));
                string name = null;
                switch (type)
                {
                    case "SalesbyMonth": Dated(fact, sale.Date.ToString("MMMM yyyy", us), sale.Date.ToString("yyyyMM")); break;
                    case "SalesbyDay": Dated(fact, sale.Date.ToString("d", us), (99999999 - int.Parse(sale.Date.ToString("yyyyMMdd"))).ToString()); break;
                    case "SalesbyHour": Dated(fact, sale.Date.ToString("HH:00"), sale.Date.ToString("HH")); break;
                    case "SalesbyYear": Dated(fact, sale.Date.ToString("yyyy"), sale.Date.ToString("yyyy")); break;
                    case "SalesbyChannel": name = Text(fact, "Channel"); break;
                    case "SalesbyOutlet": name = Text(fact, "Outlet"); break;
                    case "SalesbyRegister": name = Text(fact, "Register"); break;
                    case "SalesbyCustomer": name = string.IsNullOrEmpty(Text(fact, "CustomerName")) ? "Guest" : Text(fact, "CustomerName"); break;
                    case "SalesbyUser": name = Text(fact, "User"); break;
                    case "SalesbyDiscount": name = sale.Properties.Where(o => Text(o, "Type") == "discount").Select(o => Text(o, "Name")).FirstOrDefault() ?? "No Discount"; break;
                    case "SalesbyPromotion": name = sale.Properties.Where(o => Text(o, "Type") == "promotion").Select(o => Text(o, "Name")).FirstOrDefault() ?? "No Promotion"; break;
                    default: name = "Summary"; break;
                }
                if (name != null)
                    fact["_title"] = name;
                facts.Add(fact);
            }
            return Report(facts, o => Text(o, "_title"), new[] { "GrossSales", "Discount", "Promotion", "Refunds", "NetSales", "AdditionalCharges", "Taxes",
                "Shipping", "Rounding", "TotalSales", "ItemQuantities" }, orderDimensions,
                new[] { "MetricDiscounts", "MetricRefunds", "MetricNetSales", "MetricAdditionalCharges", "MetricTaxes", "MetricShippings", "MetricRoundings",
                    "MetricCustomers", "MetricPromotions", "MetricItemQuantities" });
        }

        /// <summary>What a product says of itself in the reports: its type, vendor, collection and tag.</summary>
        private void ProductFacts(JsonObject fact, string productId)
        {
            JsonObject product = Entity("Product", productId), header = product == null ? null : Entity("ProductHeader", Text(product, "ProductHeaderId"));
            string collection = Entities("CollectionProduct").Where(o => Key(o, "ProductId") == (productId ?? "").ToLowerInvariant())
                .Select(o => Name("Collection", Text(o, "CollectionId"))).FirstOrDefault();
            string tag = header == null ? null : Entities("ProductTag").Where(o => Key(o, "ProductHeaderId") == Key(header, "ProductHeaderId"))
                .Select(o => Name("Tag", Text(o, "TagId"))).FirstOrDefault();
            fact["ProductType"] = Text(header, "Type") ?? "";
            fact["Vendor"] = Text(fact, "Vendor") ?? Name("Vendor", Text(header, "VendorId"));
            fact["Collection"] = collection ?? "";
            fact["Tag"] = tag ?? "";
        }

        private JsonNode ProductSales()
        {
            string type = Query("reportType");
            ILookup<string, JsonObject> refunded = Entities("RefundDetail").ToLookup(o => Key(o, "OrderDetailId"));
            List<JsonObject> facts = new List<JsonObject>();
            foreach (Sale sale in SalesInRange())
                foreach (JsonObject line in sale.Lines)
                {
                    decimal quantity = Dec(line, "Quantity"), back = refunded[Key(line, "OrderDetailId")].Sum(o => Dec(o, "Quantity"));
                    JsonObject fact = OrderFacts(sale);
                    fact["UnitsSold"] = quantity;
                    fact["UnitsRefunded"] = back;
                    fact["GrossSales"] = quantity * Dec(line, "BasePrice");
                    fact["NetSales"] = quantity == 0 ? 0 : Dec(line, "PriceBeforeTax") * (quantity - back) / quantity;
                    fact["Discount"] = Dec(line, "TotalDiscountAmount");
                    fact["Promotion"] = Entities("OrderDetailProperty").Where(o => Key(o, "OrderDetailId") == Key(line, "OrderDetailId")).Sum(o => Dec(o, "Amount"));
                    fact["Tax"] = Dec(line, "TaxAmount");
                    fact["Price"] = Dec(line, "BasePrice");
                    fact["VariantSKU"] = Text(line, "SKU") ?? "";
                    fact["VariantTitle"] = Text(line, "ProductVariantName") ?? "";
                    fact["Vendor"] = Text(line, "Vendor");
                    fact["OrderType"] = Text(sale.Order, "ProcessingMethod") ?? "";
                    ProductFacts(fact, Text(line, "ProductId"));
                    string variant = Text(line, "ProductVariantName");
                    fact["_title"] = type == "GrossSalesbyProductVariant" && !string.IsNullOrEmpty(variant) ? ProductOf(line) + " - " + variant
                        : type == "GrossSalesbyProductType" ? Text(fact, "ProductType") : type == "GrossSalesbyCollection" ? Text(fact, "Collection")
                        : type == "GrossSalesbyTag" ? Text(fact, "Tag") : type == "GrossSalesbyVendor" ? Text(fact, "Vendor") : ProductOf(line);
                    facts.Add(fact);
                }
            return Report(facts, o => Text(o, "_title"), new[] { "UnitsSold", "UnitsRefunded", "GrossSales", "NetSales", "Discount", "Promotion", "Tax" },
                orderDimensions.Concat(new[] { "OrderType", "ProductType", "SKU", "VariantTitle", "Vendor", "Price" }).ToArray(),
                new[] { "MetricDiscounts", "MetricPromotions", "MetricTaxes", "MetricNetSales", "MetricUnitsRefunded" },
                new Dictionary<string, string> { ["SKU"] = "VariantSKU" });
        }

        /// <summary>Per product and outlet: its stock now, what sold of it in the range (as itself and as a modifier) and what came back.</summary>
        private JsonNode Inventory()
        {
            string type = Query("reportType"), outlet = Query("outletId");
            var range = Range();
            List<Sale> sales = Sales();
            ILookup<string, JsonObject> refunded = Entities("RefundDetail").ToLookup(o => Key(o, "OrderDetailId"));
            List<JsonObject> facts = new List<JsonObject>();
            foreach (JsonObject product in Entities("Product").Where(o => Text(o, "Type") != "comboset"))
            {
                string id = Key(product, "ProductId");
                List<JsonObject> stocks = Entities("ProductInventory").Where(o => Key(o, "ProductId") == id && (outlet == null || Key(o, "OutletId") == outlet.ToLowerInvariant())).ToList();
                if (Text(product, "TrackInventory") != "true" && stocks.Count == 0)
                    continue;
                foreach (JsonObject stock in stocks.DefaultIfEmpty(null))
                {
                    decimal unitInStock = Dec(stock, "UnitInStock");
                    if (type == "LowStockInventory" && !(Text(product, "AlertAtStock") != null && unitInStock <= Dec(product, "AlertAtStock")))
                        continue;
                    var mine = sales.Where(o => stock == null || Key(o.Order, "OutletId") == Key(stock, "OutletId"))
                        .SelectMany(s => s.Lines.Select(l => (s.Date, Line: l))).ToList();
                    var sold = mine.Where(o => Key(o.Line, "ProductId") == id && Text(o.Line, "ProductModifierId") == null).ToList();
                    var asModifier = mine.Where(o => Text(o.Line, "ProductModifierId") != null && Key(Entity("Modifier", Text(o.Line, "ProductModifierId")), "ProductId") == id);
                    decimal soldSince = sold.Where(o => o.Date >= range.From).Sum(o => Dec(o.Line, "Quantity"));
                    decimal backSince = sold.Where(o => o.Date >= range.From).Sum(o => refunded[Key(o.Line, "OrderDetailId")].Sum(r => Dec(r, "Quantity")));
                    var during = sold.Where(o => o.Date >= range.From && o.Date < range.To).ToList();
                    JsonObject header = Entity("ProductHeader", Text(product, "ProductHeaderId"));
                    JsonObject fact = new JsonObject
                    {
                        ["VariantSKU"] = Text(product, "SKU") ?? "", ["Satuan"] = Text(product, "UnitMeasurement") ?? "", ["Price"] = Dec(product, "Price"),
                        ["VariantTitle"] = string.Join(" / ", Entities("ProductVariantGroup").Where(o => Key(o, "ProductId") == id).Select(o => Text(o, "Value"))),
                        ["Outlet"] = Name("Outlet", Text(stock, "OutletId")), ["UnitInStock"] = unitInStock,
                        ["StartStock"] = unitInStock + soldSince - backSince, ["TotalNewStock"] = 0, ["TotalAdjustment"] = 0,
                        ["TotalOrder"] = during.Sum(o => Dec(o.Line, "Quantity")),
                        ["TotalRefunded"] = during.Sum(o => refunded[Key(o.Line, "OrderDetailId")].Sum(r => Dec(r, "Quantity"))),
                        ["TotalOutOfStock"] = unitInStock <= 0 ? 1 : 0,
                        ["TotalModifierOrder"] = asModifier.Where(o => o.Date >= range.From && o.Date < range.To).Sum(o => Dec(o.Line, "Quantity")),
                        ["TotalGrossSale"] = during.Sum(o => Dec(o.Line, "Quantity") * Dec(o.Line, "BasePrice")), ["_title"] = Text(header, "Name") ?? ""
                    };
                    ProductFacts(fact, id);
                    facts.Add(fact);
                }
            }
            return Report(facts, o => Text(o, "_title"), new[] { "UnitInStock", "StartStock", "TotalNewStock", "TotalOrder", "TotalAdjustment", "TotalRefunded",
                "TotalOutOfStock", "TotalModifierOrder", "TotalGrossSale" },
                new[] { "Type", "SKU", "VariantTitle", "UnitMeasurement", "Price", "Vendor", "Collection", "Tag", "Outlet" },
                new[] { "MetricTotalAdjustment", "MetricTotalGrossSale", "MetricTotalModifierOrder", "MetricTotalRefund" },
                new Dictionary<string, string> { ["Type"] = "ProductType", ["SKU"] = "VariantSKU", ["UnitMeasurement"] = "Satuan" });
        }

        private string PaymentName(JsonObject payment)
        {
            string name = Name("PaymentType", Text(payment, "PaymentTypeId"));
            return string.IsNullOrEmpty(name) ? Text(payment, "Gateway") ?? "" : name;
        }

        /// <summary>Transaction List: one row per order; Summary: per day; Details: one row per line of the orders.</summary>
        private JsonNode TransactionReport()
        {
            string type = Query("reportType");
            List<JsonObject> facts = new List<JsonObject>();
            foreach (Sale sale in SalesInRange())
            {
                string reference = string.IsNullOrEmpty(Text(sale.Order, "OrderReference")) ? "#" + Text(sale.Order, "OrderNumber") : Text(sale.Order, "OrderReference");
                List<JsonObject> paid = sale.Payments.Where(o => Text(o, "Type") != "refund" && Text(o, "Status") != "failure" && Text(o, "Status") != "error").ToList();
                JsonObject fact = OrderFacts(sale);
                fact["TransactionDate"] = sale.Date.ToString("g", us);
                fact["TransactionDateHour"] = sale.Date.ToString("HH:00");
                fact["Type"] = sale.Refunded > 0 ? "refund" : "sale";
                fact["PaymentMethod"] = string.Join(", ", paid.Select(PaymentName).Distinct());
                fact["TotalItems"] = sale.Lines.Sum(o => Dec(o, "Quantity"));
                fact["OrderAmount"] = Dec(sale.Order, "TotalAmount");
                fact["Transactions"] = sale.Payments.Count;
                fact["TransactionsAmount"] = sale.Payments.Sum(o => Dec(o, "Amount"));
                fact["PaidAmount"] = paid.Sum(o => Dec(o, "Amount"));
                fact["RefundAmount"] = sale.Refunded;
                fact["RightAmount"] = Dec(sale.Order, "TotalAmount");
                fact["_sort"] = sale.Date.ToString("yyyyMMddHHmmss");
                fact["_group"] = type == "TransactionSummary" ? null : Text(sale.Order, "OrderId");
                if (type == "TransactionDetails")
                {
                    foreach (JsonObject line in sale.Lines)
                    {
                        JsonObject detail = fact.DeepClone().AsObject();
                        detail["ProductTitle"] = ProductOf(line);
                        detail["VariantTitle"] = Text(line, "ProductVariantName") ?? "";
                        detail["VariantSKU"] = Text(line, "SKU") ?? "";
                        detail["BasePrice"] = Dec(line, "BasePrice");
                        detail["Price"] = Dec(line, "PriceBeforeTax");
                        detail["RightAmount"] = Dec(line, "PriceBeforeTax");
                        detail["Vendor"] = Text(line, "Vendor");
                        detail["_group"] = Text(line, "OrderDetailId");
                        detail["_title"] = reference;
                        ProductFacts(detail, Text(line, "ProductId"));
                        facts.Add(detail);
                    }
                    continue;
                }
                fact["_title"] = type == "TransactionSummary" ? sale.Date.ToString("d", us) : reference;
                if (type == "TransactionSummary")
                    fact["_sort"] = sale.Date.ToString("yyyyMMdd");
                facts.Add(fact);
            }
            string[] sums = type == "TransactionDetails" ? new string[0] : type == "TransactionSummary"
                ? new[] { "TotalItems", "OrderAmount", "Transactions", "TransactionsAmount", "PaidAmount", "RefundAmount", "RightAmount" } : new[] { "Transactions" };
            return Report(facts, o => Text(o, "_title"), sums, new[] { "Type", "PaymentMethod", "TotalItems", "TransactionDateHour", "Collection", "Tag", "SKU",
                "VariantTitle", "Vendor", "Price", "Outlet", "Register", "User", "Channel", "Status", "CustomerCity", "CustomerCountry", "CustomerState" },
                new string[0], new Dictionary<string, string> { ["SKU"] = "VariantSKU" });
        }

        /// <summary>The payments of the orders, by method, channel or day (a day's row lists each method's amount).</summary>
        private JsonNode Payments()
        {
            string type = Query("reportType");
            List<JsonObject> facts = new List<JsonObject>();
            foreach (Sale sale in SalesInRange())
                foreach (JsonObject payment in sale.Payments)
                {
                    bool refund = Text(payment, "Type") == "refund";
                    JsonObject fact = OrderFacts(sale);
                    fact["User"] = Name("User", Text(payment, "UserId"));
                    fact["Status"] = Text(payment, "Status") ?? "";
                    fact["Type"] = Text(payment, "Gateway") ?? "";
                    fact["CardType"] = PaymentName(payment);
                    fact["Transactions"] = 1;
                    fact["PaymentAmount"] = refund ? 0 : Dec(payment, "Amount");
                    fact["RefundAmount"] = refund ? Dec(payment, "Amount") : 0;
                    fact["_title"] = type == "PaymentByChannel" ? Text(fact, "Channel") : type == "PaymentByDay" ? sale.Date.ToString("d", us) : PaymentName(payment);
                    fact["_sort"] = type == "PaymentByDay" ? sale.Date.ToString("yyyyMMdd") : null;
                    facts.Add(fact);
                }
            JsonObject report = Report(facts, o => Text(o, "_title"), new[] { "Transactions", "PaymentAmount", "RefundAmount" },
                new[] { "CardType", "Type", "Outlet", "Register", "User", "Status", "CustomerName", "CustomerCity", "CustomerCountry", "CustomerState" }, new string[0]);
            if (type == "PaymentByDay")
                foreach (JsonObject item in report["Items"].AsArray().OfType<JsonObject>())
                {
                    var methods = facts.Where(o => Text(o, "_title") == Text(item, "Title")).GroupBy(o => Text(o, "CardType")).ToList();
                    item["DynamicValuesTitle"] = new JsonArray(methods.Select(o => (JsonNode)o.Key).ToArray());
                    item["DynamicValuesValue"] = new JsonArray(methods.Select(o => (JsonNode)o.Sum(f => Dec(f, "PaymentAmount")).ToString("#,0.##", CultureInfo.InvariantCulture)).ToArray());
                }
            return report;
        }

        /// <summary>
        /// Closure Summary: per register shift open during the range, what was expected and counted per payment method (a shift
        /// still open expects its activities' cash, the float and cash in and out, and the payments its register took since it
        /// opened); Activities: each open, cash in/out and close.
        /// </summary>
        private JsonNode Registers()
        {
            string outlet = Query("outletId");
            var range = Range();
            List<JsonObject> facts = new List<JsonObject>();
            foreach (JsonObject shift in Entities("RegisterShift").Where(o => Local(o, "OpenDate") < range.To && (Text(o, "ClosedDate") == null || Local(o, "ClosedDate") >= range.From)))
            {
                JsonObject register = Entity("Register", Text(shift, "RegisterId"));
                if (outlet != null && Key(register, "OutletId") != outlet.ToLowerInvariant())
                    continue;
                DateTime open = Local(shift, "OpenDate");
                string closed = Text(shift, "ClosedDate") == null ? "Not Closed" : Local(shift, "ClosedDate").ToString("g", us);
                JsonObject common = new JsonObject
                {
                    ["Register"] = Text(register, "Name") ?? "", ["Outlet"] = Name("Outlet", Text(register, "OutletId")),
                    ["ShiftDate"] = open.ToString("g", us) + " - " + closed, ["OpenDate"] = open.ToString("g", us), ["CloseDate"] = closed,
                    ["_group"] = Text(shift, "RegisterShiftId"), ["_sort"] = open.ToString("yyyyMMddHHmmss")
                };
                if (Query("reportType") == "RegisterActivitiesByUser")
                {
                    foreach (JsonObject activity in Entities("RegisterShiftTransaction").Where(o => Key(o, "RegisterShiftId") == Key(shift, "RegisterShiftId")))
                    {
                        JsonObject fact = common.DeepClone().AsObject();
                        fact["_title"] = Name("User", Text(activity, "UserId"));
                        fact["_group"] = Text(activity, "RegisterShiftTransactionId");
                        fact["Type"] = Text(activity, "Type") ?? "";
                        fact["TransactionDate"] = Local(activity, "TransactionDate").ToString("g", us);
                        fact["Amount"] = Dec(activity, "Amount");
                        fact["RightAmount"] = Dec(activity, "Amount");
                        facts.Add(fact);
                    }
                    continue;
                }
                List<JsonObject> counts = Entities("RegisterClosedHistory").Where(o => Key(o, "RegisterShiftId") == Key(shift, "RegisterShiftId")).ToList();
                if (Text(shift, "ClosedDate") == null)
                    counts = Sales().Where(o => Key(o.Order, "RegisterId") == Key(shift, "RegisterId") && o.Date >= open).SelectMany(o => o.Payments)
                        .Select(o => (Gateway: Text(o, "Gateway") ?? "", Amount: Dec(o, "Amount")))
                        .Concat(Entities("RegisterShiftTransaction").Where(o => Key(o, "RegisterShiftId") == Key(shift, "RegisterShiftId")).Select(o => (Gateway: "cash", Amount: Dec(o, "Amount"))))
                        .GroupBy(o => o.Gateway).Select(o => new JsonObject { ["Gateway"] = o.Key, ["Expected"] = o.Sum(p => p.Amount) }).ToList();
                foreach (JsonObject count in counts.DefaultIfEmpty(null))
                {
                    JsonObject fact = common.DeepClone().AsObject();
                    fact["_title"] = Text(register, "Name") ?? "";
                    fact["Type"] = Text(shift, "ClosedDate") == null ? "open" : "close";
                    fact["PaymentMethod"] = Text(count, "Gateway") ?? "";
                    fact["Expected"] = Dec(count, "Expected");
                    fact["Counted"] = Dec(count, "Counted");
                    fact["Amount"] = Dec(count, "Counted") - Dec(count, "Expected");
                    fact["RightAmount"] = Dec(count, "Counted");
                    facts.Add(fact);
                }
            }
            return Report(facts, o => Text(o, "_title"), new[] { "Expected", "Counted", "Amount", "RightAmount" }, new[] { "Outlet", "PaymentMethod", "Register" }, new string[0]);
        }

        /// <summary>Taxes by rate: each order's tax rows (its outlet's tax when it names none), with the day, month, year, hour and region.</summary>
        private JsonNode Taxes()
        {
            List<JsonObject> facts = new List<JsonObject>();
            foreach (Sale sale in SalesInRange())
            {
                JsonObject outlet = Entity("Outlet", Text(sale.Order, "OutletId"));
                List<JsonObject> taxes = sale.Properties.Where(o => Text(o, "Type") == "tax").ToList();
                if (taxes.Count == 0 && sale.Taxes != 0)
                    taxes.Add(new JsonObject { ["TaxId"] = Text(outlet, "TaxId"), ["Name"] = Name("Tax", Text(outlet, "TaxId")), ["Amount"] = sale.Taxes });
                foreach (JsonObject tax in taxes)
                {
                    JsonObject fact = OrderFacts(sale);
                    fact["_title"] = Text(tax, "Name") ?? Name("Tax", Text(tax, "TaxId"));
                    fact["Tax"] = Text(fact, "_title");
                    fact["Rate"] = Dec(Entity("Tax", Text(tax, "TaxId")), "TaxRate");
                    fact["TotalTaxes"] = Dec(tax, "Amount");
                    fact["Day"] = sale.Date.ToString("d", us);
                    fact["Month"] = sale.Date.ToString("MMMM yyyy", us);
                    fact["Year"] = sale.Date.ToString("yyyy");
                    fact["Hour"] = sale.Date.ToString("HH:00");
                    fact["Region"] = string.Join(", ", new[] { Text(outlet, "City"), Text(outlet, "State") }.Where(o => !string.IsNullOrEmpty(o)));
                    facts.Add(fact);
                }
            }
            return Report(facts, o => Text(o, "_title"), new[] { "TotalTaxes" }, new[] { "Channel", "ClosedDateDay", "ClosedDateMonth", "ClosedDateYear", "ClosedDateHour", "Region" },
                new string[0], new Dictionary<string, string> { ["ClosedDateDay"] = "Day", ["ClosedDateMonth"] = "Month", ["ClosedDateYear"] = "Year", ["ClosedDateHour"] = "Hour" });
        }

        /// <summary>Users by work shift: each time a user used a register (clocked in and out), from the register's use history.</summary>
        private JsonNode Users()
        {
            string outlet = Query("outletId");
            List<JsonObject> facts = new List<JsonObject>();
            foreach (JsonObject use in Entities("RegisterUsageHistory").Where(o => InRange(Local(o, "LoggedInDate"))))
            {
                JsonObject register = Entity("Register", Text(use, "RegisterId"));
                if (outlet != null && Key(register, "OutletId") != outlet.ToLowerInvariant())
                    continue;
                facts.Add(new JsonObject
                {
                    ["_title"] = Name("User", Text(use, "UserId")), ["_group"] = Text(use, "RegisterUserId"), ["_sort"] = Local(use, "LoggedInDate").ToString("yyyyMMddHHmmss"),
                    ["Register"] = Text(register, "Name") ?? "", ["Outlet"] = Name("Outlet", Text(register, "OutletId")),
                    ["LoggedInDate"] = Local(use, "LoggedInDate").ToString("g", us),
                    ["LoggedOutDate"] = Text(use, "LoggedOutDate") == null ? "" : Local(use, "LoggedOutDate").ToString("g", us)
                });
            }
            return Report(facts, o => Text(o, "_title"), new string[0], new[] { "Outlet", "Register" }, new string[0]);
        }

        /// <summary>F&amp;B: the modifiers sold, each table's use (orders that name it), and each server's orders.</summary>
        private JsonNode FnB()
        {
            string type = Query("reportType");
            List<Sale> sales = SalesInRange();
            List<JsonObject> facts = new List<JsonObject>();
            if (type == "TablesUsage")
                foreach (JsonObject table in Entities("Table"))
                {
                    string id = Key(table, "TableId");
                    int orders = sales.Count(s => s.Order.ToJsonString().ToLowerInvariant().Contains(id));
                    JsonObject properties = Text(table, "Properties") == null ? null : JsonNode.Parse(Text(table, "Properties")) as JsonObject;
                    facts.Add(new JsonObject
                    {
                        ["_title"] = Text(table, "Name") ?? "", ["_group"] = id, ["Table"] = Text(table, "Name"), ["Shape"] = Text(table, "Type") ?? Text(properties, "Type"),
                        ["Seat"] = Text(properties, "PaxNumber") ?? "", ["Allocation"] = Name("TableLayout", Text(table, "TableLayoutId")),
                        ["OrdersServed"] = orders, ["RightAmount"] = orders
                    });
                }
            else
                foreach (Sale sale in sales)
                {
                    if (type == "ProductModifiers")
                    {
                        foreach (JsonObject line in sale.Lines.Where(o => Text(o, "ProductModifierId") != null))
                            facts.Add(new JsonObject
                            {
                                ["_title"] = Text(line, "ProductModifierName") ?? "", ["_order"] = Text(sale.Order, "OrderId"),
                                ["ProductName"] = Text(line, "ProductName"), ["BasePrice"] = Dec(line, "BasePrice"), ["QuantitySold"] = Dec(line, "Quantity"),
                                ["GrossSales"] = Dec(line, "Quantity") * Dec(line, "BasePrice"), ["RightAmount"] = Math.Round(Dec(line, "Quantity") * Dec(line, "BasePrice"))
                            });
                        continue;
                    }
                    string server = Text(sale.Order, "ServerId") ?? Text(sale.Order, "CashierId");
                    facts.Add(new JsonObject
                    {
                        ["_title"] = Name("User", server), ["_order"] = Text(sale.Order, "OrderId"), ["OrderType"] = Text(sale.Order, "ProcessingMethod") ?? "",
                        ["OrdersServed"] = 1, ["RightAmount"] = 1, ["GrossSales"] = sale.Gross
                    });
                }
            return Report(facts, o => Text(o, "_title"), new[] { "QuantitySold", "GrossSales", "OrdersServed", "RightAmount" }, new[] { "OrderType" }, new string[0]);
        }

        // ---- the inventory screen ----

        /// <summary>
        /// GetProductForInventoryModule: the products of the store (variants with their variant's name) whose name, SKU or barcode
        /// holds the query, with their stock at the outlet; page Page (from 1) of PageSize.
        /// </summary>
        public JsonNode InventoryProducts(JsonObject ask)
        {
            string outlet = Key(ask, "OutletId"), query = (Text(ask, "Query") ?? "").ToLowerInvariant();
            int size = (int)Dec(ask, "PageSize"), page = Math.Max(1, (int)Dec(ask, "Page"));
            JsonObject setting = Entities("StoreSetting").FirstOrDefault();
            JsonObject format = Text(setting, "CurrencyFormat") == null ? null : JsonNode.Parse(Text(setting, "CurrencyFormat")) as JsonObject;
            CultureInfo culture = CultureInfo.GetCultureInfo(Text(setting, "Culture") ?? "en-US");
            JsonArray products = new JsonArray();
            IEnumerable<JsonObject> found = Entities("Product").Select(o => (Product: o, Name: Name("ProductHeader", Text(o, "ProductHeaderId")),
                    Variant: string.Join(" / ", Entities("ProductVariantGroup").Where(g => Key(g, "ProductId") == Key(o, "ProductId")).Select(g => Text(g, "Value")))))
                .Where(o => (o.Name + " " + o.Variant + " " + Text(o.Product, "SKU") + " " + Text(o.Product, "BarCode")).ToLowerInvariant().Contains(query))
                .OrderBy(o => o.Name).ThenBy(o => o.Variant)
                .Skip(size > 0 ? (page - 1) * size : 0).Take(size > 0 ? size : int.MaxValue)
                .Select(o => new JsonObject
                {
                    ["ProductId"] = Text(o.Product, "ProductId"), ["ResolvedImageUrl"] = null, ["ProductName"] = o.Name, ["VariantName"] = o.Variant,
                    ["UnitInStock"] = Entities("ProductInventory").Where(i => Key(i, "ProductId") == Key(o.Product, "ProductId") && (outlet == "" || Key(i, "OutletId") == outlet))
                        .Sum(i => Dec(i, "UnitInStock")),
                    ["Price"] = Dec(o.Product, "Price"),
                    ["PriceFormatted"] = (Text(format, "CurrencySymbol") ?? "") + " " + Dec(o.Product, "Price").ToString(Text(format, "Format") ?? "#,0", culture)
                });
            foreach (JsonObject product in found)
                products.Add(product);
            return new JsonObject { ["Products"] = products, ["ErrorMessage"] = null };
        }
    }
}
