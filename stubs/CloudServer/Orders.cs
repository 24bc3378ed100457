// Part of the stand-in for the app's cloud back end (see Program.cs): an order the POS sends as an order DTO (…/SendOrderDTO,
// 035's OrderDTO as JSON in a StringParameter) is kept as the entities the apps sync and the reports read, as 035's
// DTOService.ConvertDTOToOrder builds them: Order, OrderDetail, Transaction, OrderProperty, Refund, RefundDetail, and a new Customer.
// Online orders (orders of another channel whose MetaFields carry an OnlineOrderState) go to the outlet's POS as order DTOs
// (GetOnlineOrders, GetNewOnlineOrders, GetOnlineOrdersCount, GetOnlineOrderFromOrderId), which moves them on (UpdateOnlineOrderStatus).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace CloudServer
{
    public class Orders
    {
        private readonly Store store;

        public Orders(Store store)
        {
            this.store = store;
        }

        private static string Text(JsonNode node, string name)
        {
            return Api.Text(node, name);
        }

        /// <summary>Stores the order of the DTO (replacing a copy sent before) and answers as SendDTOResponse.</summary>
        public JsonNode Receive(JsonObject dto, JsonObject session)
        {
            DateTime now = DateTime.UtcNow;
            string orderId = Text(dto, "OrderId");
            if (Api.Id(orderId) == Guid.Empty)
                return new JsonObject { ["Exception"] = "The order has no OrderId", ["Errors"] = new JsonArray(), ["IsCompleted"] = false };

            // The order keeps the outlet and register it was stored with, else the sending device's, else its register's outlet.
            JsonObject stored = Get("Order", orderId);
            string registerId = Text(stored, "RegisterId") ?? Text(dto, "RegisterId") ?? Text(session, "RegisterId");
            string outletId = Text(stored, "OutletId") ?? Text(session, "OutletId") ?? Text(Get("Register", registerId), "OutletId");

            JsonObject order = Copy(dto, "OrderDetails", "Transactions", "Refunds", "Fulfillments", "Charges", "Promotions", "AdminFees", "Shippings",
                "GiftCardTransaction", "CustomerAddress", "ChannelId", "DTOMode", "UpdateMode", "Subtotal", "Metafields", "ShippingAmount", "TaxId",
                "TaxPropertyId", "TaxName", "TaxAmount", "DiscountId", "DiscountPropertyId", "DiscountName", "DiscountAmount", "CustomerNick",
                "CustomerFirstName", "CustomerLastName", "CustomerEmail", "CustomerPhone", "CustomerSex", "CustomerDOB", "IsNewCustomer", "FromDraft", "DtoVersion");
            order["OutletId"] = outletId;
            order["RegisterId"] = registerId;
            order["ChannelId"] = dto["ChannelId"]?.DeepClone();
            order["Channel"] = string.IsNullOrEmpty(Text(dto, "Channel")) ? "pos" : Text(dto, "Channel");
            order["SubTotal"] = dto["Subtotal"]?.DeepClone();
            order["MetaFields"] = dto["Metafields"]?.DeepClone();
            order["TotalShippingAmount"] = dto["ShippingAmount"]?.DeepClone();
            order["ModifiedBy"] = dto["CreatedBy"]?.DeepClone();
            order["ModifiedDate"] = now;
            Put("Order", order, now);

            foreach (JsonObject line in Items(dto, "OrderDetails"))
            {
                JsonObject detail = Copy(line, "Promotions", "Discounts", "Metafields", "DiscountId");
                detail["OrderId"] = orderId;
                detail["ProductGenericName"] = line["ProductName"]?.DeepClone();
                detail["MetaFields"] = line["Metafields"]?.DeepClone();
                Stamp(detail, order, now);
                Put("OrderDetail", detail, now);
                foreach (JsonObject promotion in Items(line, "Promotions"))
                    Put("OrderDetailProperty", new JsonObject
                    {
                        ["OrderDetailPropertyId"] = promotion["OrderDetailPropertyId"]?.DeepClone(), ["OrderDetailId"] = line["OrderDetailId"]?.DeepClone(),
                        ["PromotionId"] = promotion["PromotionId"]?.DeepClone(), ["Type"] = promotion["Type"]?.DeepClone(), ["Name"] = promotion["Name"]?.DeepClone(),
                        ["Qty"] = promotion["Qty"]?.DeepClone(), ["Amount"] = promotion["Amount"]?.DeepClone(), ["IsDeleted"] = false
                    }, now);
            }

            foreach (JsonObject payment in Items(dto, "Transactions"))
            {
                JsonObject transaction = Copy(payment, "AuthCode");
                transaction["OrderId"] = orderId;
                transaction["OutletId"] = outletId;
                transaction["RegisterId"] = registerId;
                transaction["Channel"] = order["Channel"].DeepClone();
                transaction["AuthorizationCode"] = payment["AuthCode"]?.DeepClone();
                transaction["UserId"] = payment["UserId"]?.DeepClone() ?? dto["CashierId"]?.DeepClone();
                Stamp(transaction, order, now);
                Put("Transaction", transaction, now);
            }

            // Order-level tax, discount, promotions, charges, admin fees and shipping are OrderProperty rows told apart by Type.
            List<JsonObject> properties = new List<JsonObject>();
            if (Api.Id(Text(dto, "TaxId")) != Guid.Empty)
                Property(properties, order, "tax", Text(dto, "TaxPropertyId"), dto["TaxName"], dto["TaxAmount"], now).Add("TaxId", Text(dto, "TaxId"));
            if (Api.Id(Text(dto, "DiscountId")) != Guid.Empty)
                Property(properties, order, "discount", Text(dto, "DiscountPropertyId"), dto["DiscountName"], dto["DiscountAmount"], now).Add("DiscountId", Text(dto, "DiscountId"));
            foreach (var list in new[] { ("Promotions", "promotion"), ("Charges", "additional_charge"), ("AdminFees", "admin_fee"), ("Shippings", "shipping") })
                foreach (JsonObject item in Items(dto, list.Item1))
                {
                    JsonObject property = Property(properties, order, list.Item2, Text(item, "OrderPropertyId"), item["Name"], item["Amount"], now);
                    foreach (string key in new[] { "PromotionId", "AdditionalChargeId", "AdditionalChargePosition", "Properties" })
                        if (item[key] != null)
                            property[key] = item[key].DeepClone();
                }
            foreach (JsonObject property in properties)
                Put("OrderProperty", property, now);

            foreach (JsonObject refundDto in Items(dto, "Refunds"))
            {
                JsonObject refund = Copy(refundDto, "RefundDetails");
                refund["OrderId"] = orderId;
                refund["OutletId"] = outletId;
                refund["IsDeleted"] = false;
                Put("Refund", refund, now);
                foreach (JsonObject detail in Items(refundDto, "RefundDetails"))
                {
                    JsonObject refundDetail = Copy(detail);
                    refundDetail["IsDeleted"] = false;
                    Put("RefundDetail", refundDetail, now);
                }
            }

            // A customer added at the POS comes with the order; the store keeps it as a customer of its own.
            string customerId = Text(dto, "CustomerId");
            if (Text(dto, "IsNewCustomer") == "true" && Api.Id(customerId) != Guid.Empty && Get("Customer", customerId) == null)
                Put("Customer", new JsonObject
                {
                    ["CustomerId"] = customerId, ["Id"] = dto["CustomerNick"]?.DeepClone(), ["FirstName"] = dto["CustomerFirstName"]?.DeepClone(),
                    ["LastName"] = dto["CustomerLastName"]?.DeepClone(), ["Email"] = dto["CustomerEmail"]?.DeepClone(), ["Phone"] = dto["CustomerPhone"]?.DeepClone(),
                    ["Sex"] = dto["CustomerSex"]?.DeepClone(), ["DateOfBirth"] = dto["CustomerDOB"]?.DeepClone(), ["IsActive"] = true, ["IsDeleted"] = false,
                    ["CreatedBy"] = dto["CreatedBy"]?.DeepClone(), ["CreatedDate"] = now, ["ModifiedBy"] = dto["CreatedBy"]?.DeepClone(), ["ModifiedDate"] = now
                }, now);

            return new JsonObject { ["Exception"] = null, ["Errors"] = new JsonArray(), ["IsCompleted"] = true };
        }

        // ---- online orders ----

        /// <summary>The online orders of the outlet (all outlets when none is named), changed after Since when it is given.</summary>
        private List<Store.Row> Online(JsonObject ask)
        {
            string typeName = store.FindType("Order");
            Guid outlet = Api.Id(Text(ask, "OutletId"));
            DateTime? since = Api.DateOf(Text(ask, "Since"));
            return (typeName == null ? new List<Store.Row>() : store.All(typeName)).Where(o => Text(o.Entity, "Channel") != "pos"
                && Text(o.Entity, "IsDeleted") != "true" && State(o.Entity) != null && (outlet == Guid.Empty || Api.Id(Text(o.Entity, "OutletId")) == outlet)
                && (since == null || o.Modified > since.Value)).ToList();
        }

        private static JsonObject State(JsonObject order)
        {
            string meta = Text(order, "MetaFields");
            return string.IsNullOrEmpty(meta) ? null : (JsonNode.Parse(meta) as JsonObject)?["OnlineOrderState"] as JsonObject;
        }

        public JsonNode Answer(string name, JsonObject ask)
        {
            switch (name)
            {
                case "GetOnlineOrders":
                    return new JsonObject { ["Orders"] = new JsonArray(Online(ask).Select(o => (JsonNode)Dto(o.Entity)).ToArray()), ["DateTime"] = DateTime.UtcNow };
                case "GetNewOnlineOrders":
                    return new JsonArray(Online(ask).Where(o => Text(State(o.Entity), "CurrentState") == "new").Select(o => (JsonNode)Dto(o.Entity)).ToArray());
                case "GetOnlineOrdersCount":
                    return new JsonObject { ["Count"] = Online(ask).Count(o => Text(State(o.Entity), "CurrentState") == "new") };
                case "GetOnlineOrderFromOrderId":
                    JsonObject order = Get("Order", Text(ask, "OrderId"));
                    return order == null ? new JsonObject() : Dto(order);
                case "GetDeliveryData":
                    return new JsonObject { ["ErrorMessage"] = null, ["OnlineOrderState"] = State(Get("Order", Text(ask, "OrderId")))?.DeepClone() };
                default:
                    return Move(ask);
            }
        }

        /// <summary>
        /// UpdateOnlineOrderStatus: the order's state goes from OldStatus to Status at Date (its time kept as ProcessTime, ReadyTime,
        /// InTransitTime, CompletedTime or RejectTime; a completed order is closed then); when its state is no longer OldStatus, the answer
        /// is "Changed" with that state.
        /// </summary>
        private JsonNode Move(JsonObject ask)
        {
            JsonObject order = Get("Order", Text(ask, "OrderId"));
            JsonObject state = order == null ? null : State(order);
            if (state == null)
                return new JsonObject { ["ErrorMessage"] = "Online order not found", ["OnlineOrderState"] = null };
            if (Text(state, "CurrentState") != Text(ask, "OldStatus"))
                return new JsonObject { ["ErrorMessage"] = "Changed", ["OnlineOrderState"] = state.DeepClone() };
            string status = Text(ask, "Status");
            state["CurrentState"] = status;
            string time = status == "process" ? "ProcessTime" : status == "ready" ? "ReadyTime" : status == "reject" ? "RejectTime"
                : status == "completed" ? "CompletedTime" : status == "in_transit" ? "InTransitTime" : null;
            if (time != null)
                state[time] = ask["Date"]?.DeepClone();
            JsonObject meta = JsonNode.Parse(Text(order, "MetaFields")).AsObject();
            meta["OnlineOrderState"] = state.DeepClone();
            JsonObject changed = order.DeepClone().AsObject();
            changed["MetaFields"] = meta.ToJsonString();
            changed["ModifiedDate"] = DateTime.UtcNow;
            if (status == "completed")
                changed["ClosedDate"] = changed["ModifiedDate"].DeepClone();
            Put("Order", changed, DateTime.UtcNow);
            return new JsonObject { ["ErrorMessage"] = null, ["OnlineOrderState"] = state.DeepClone() };
        }

        /// <summary>A stored order as 035's OrderDTO (DTOService.ConvertToDTO's names), with its lines, payments and order properties.</summary>
        private JsonObject Dto(JsonObject order)
        {
            string id = (Text(order, "OrderId") ?? "").ToLowerInvariant();
            Func<string, IEnumerable<JsonObject>> rows = type => store.FindType(type) == null ? Enumerable.Empty<JsonObject>()
                : store.All(store.FindType(type)).Select(o => o.Entity).Where(o => (Text(o, "OrderId") ?? "").ToLowerInvariant() == id && Text(o, "IsDeleted") != "true");
            JsonObject dto = Copy(order, "SubTotal", "MetaFields", "TotalShippingAmount", "OutletId");
            dto["Subtotal"] = order["SubTotal"]?.DeepClone();
            dto["Metafields"] = order["MetaFields"]?.DeepClone();
            dto["ShippingAmount"] = order["TotalShippingAmount"]?.DeepClone() ?? 0;
            dto["OrderDetails"] = new JsonArray(rows("OrderDetail").Select(o =>
            {
                JsonObject line = Copy(o, "MetaFields", "OrderId");
                line["Metafields"] = o["MetaFields"]?.DeepClone();
                return (JsonNode)line;
            }).ToArray());
            dto["Transactions"] = new JsonArray(rows("Transaction").Select(o =>
            {
                JsonObject payment = Copy(o, "AuthorizationCode", "OrderId", "OutletId", "RegisterId", "Channel");
                payment["AuthCode"] = o["AuthorizationCode"]?.DeepClone();
                return (JsonNode)payment;
            }).ToArray());
            JsonObject tax = rows("OrderProperty").FirstOrDefault(o => Text(o, "Type") == "tax");
            if (tax != null)
            {
                dto["TaxId"] = tax["TaxId"]?.DeepClone();
                dto["TaxPropertyId"] = tax["OrderPropertyId"]?.DeepClone();
                dto["TaxName"] = tax["Name"]?.DeepClone();
                dto["TaxAmount"] = tax["Amount"]?.DeepClone();
            }
            JsonObject customer = Get("Customer", Text(order, "CustomerId"));
            if (customer != null)
            {
                dto["CustomerFirstName"] = customer["FirstName"]?.DeepClone();
                dto["CustomerLastName"] = customer["LastName"]?.DeepClone();
                dto["CustomerEmail"] = customer["Email"]?.DeepClone();
                dto["CustomerPhone"] = customer["Phone"]?.DeepClone();
            }
            return dto;
        }

        private static IEnumerable<JsonObject> Items(JsonNode node, string name)
        {
            return (node?[name] as JsonArray ?? new JsonArray()).OfType<JsonObject>();
        }

        /// <summary>The object's properties but the named ones.</summary>
        private static JsonObject Copy(JsonObject source, params string[] leave)
        {
            JsonObject copy = new JsonObject();
            foreach (KeyValuePair<string, JsonNode> property in source.Where(o => !leave.Contains(o.Key)))
                copy[property.Key] = property.Value?.DeepClone();
            return copy;
        }

        /// <summary>A row of the order takes the order's author, dates and deletion, as ConvertDTOToOrder gives them.</summary>
        private static void Stamp(JsonObject row, JsonObject order, DateTime now)
        {
            row["CreatedBy"] = order["CreatedBy"]?.DeepClone();
            row["CreatedDate"] = row["CreatedDate"]?.DeepClone() ?? order["CreatedDate"]?.DeepClone();
            row["ModifiedBy"] = order["CreatedBy"]?.DeepClone();
            row["ModifiedDate"] = now;
            row["IsDeleted"] = order["IsDeleted"]?.DeepClone() ?? false;
        }

        private static JsonObject Property(List<JsonObject> properties, JsonObject order, string type, string id, JsonNode name, JsonNode amount, DateTime now)
        {
            JsonObject property = new JsonObject
            {
                ["OrderPropertyId"] = Api.Id(id) != Guid.Empty ? id : Guid.NewGuid().ToString(), ["OrderId"] = order["OrderId"]?.DeepClone(),
                ["Type"] = type, ["Name"] = name?.DeepClone(), ["Amount"] = amount?.DeepClone()
            };
            Stamp(property, order, now);
            properties.Add(property);
            return property;
        }

        private JsonObject Get(string type, string key)
        {
            string typeName = store.FindType(type);
            return typeName == null ? null : store.Get(typeName, key)?.Entity;
        }

        private void Put(string type, JsonObject entity, DateTime now)
        {
            store.Put(store.FindType(type) ?? store.EntityNamespace + "." + type, entity, now);
        }
    }
}
