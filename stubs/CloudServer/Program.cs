// Stand-in for the app's cloud back end (the cyleTec web API the POS apps call: identity/login, entity resources, synchronization, push registration, store actions): a small web service on 127.0.0.1 that keeps what it is sent in JSON files under a data folder and answers from them.
//
// Start:  dotnet run --project stubs/CloudServer -- --urls http://127.0.0.1:5080 --data /tmp/pos-cloud [--seed stubs/CloudServer/seed.json]
// (defaults: http://127.0.0.1:5080, data in <temp>/pos-cloud-data, the seed.json copied beside the program; an empty data folder is seeded)
// Paths are matched on their last segments, so every base URL of the app (…/data/cyleTecData, …/data/RetailData,
// …/data/Identity, …/data/PushNotification, …/data/CloudKitchen, …) reaches the same handlers:
//   POST …/Login, …/Logout                     LoginInfo in, LoginResult out (401 with LoginResult on bad credentials)
//   POST …/SynchronizeChanges                  SynchronizationRequest in, SynchronizationResult out
//   GET  …/{Resource}                          all stored entities of the resource's type ("Products" -> Product)
//   GET  …/{Resource}/{key}                    one entity
//   POST …/{Resource}/SaveChanges              { Entities, SaveOptions, DeletedEntities } in, SaveResult out
//   POST …/PushNotification/{action}           device registration: kept in push.json
//   POST …/SendOrderDTO                        an order DTO in, kept as the order's entities (Orders.cs)
//   POST …/GetOnlineOrders, …                  the outlet's online orders as order DTOs, and their state moved on (Orders.cs)
//   POST …/GetGiftCardAmount, …/ProcessGiftCardTransactionOnline   a gift card's balance, and its movements (GiftCards.cs)
//   GET  …/DashboardReport/Get…                the dashboard and reports, computed from the stored orders (Reports.cs)
//   any other …/{Action}                       answered from the store (Ping, GetServerDate, GetRegister, GetRegisterInOutlet, GetOutlets,
//                                              GetStoreSetting, GetSettings, GetOutletGroup, GetInstalledAppData, GetUserNotifications,
//                                              GetProductForInventoryModule, GetInventoryWebviewSource), else a GET lists a stored type, else {}
// The signed-in device is known by the "LoginInfo" header that the app's authenticator adds (UserId, StoreId, OutletId, RegisterId).
// Every request body that is not an entity save is appended to <data>/requests/<Action>.jsonl.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CloudServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            builder.Services.AddRequestDecompression();

            string dataFolder = Path.GetFullPath(builder.Configuration["data"] ?? Path.Combine(Path.GetTempPath(), "pos-cloud-data"));
            string seedFile = builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
            Store store = new Store(dataFolder, seedFile);

            WebApplication app = builder.Build();
            app.UseRequestDecompression();
            app.Run(context => new Api(store).HandleAsync(context));
            app.Run();
        }
    }

    /// <summary>Entities by full type name and key, each with the server time it last changed; one JSON file per type.</summary>
    public class Store
    {
        private readonly object gate = new object();
        private readonly string folder;
        private readonly Dictionary<string, Dictionary<string, Row>> types = new Dictionary<string, Dictionary<string, Row>>();

        public class Row
        {
            public DateTime Modified { get; set; }
            public JsonObject Entity { get; set; }
        }

        public Store(string folder, string seedFile)
        {
            this.folder = folder;
            Directory.CreateDirectory(Path.Combine(folder, "entities"));
            Seed = File.Exists(seedFile) ? JsonNode.Parse(File.ReadAllText(seedFile)).AsObject() : new JsonObject();
            EntityNamespace = (string)Seed["EntityNamespace"] ?? "cyleTec.DomainModels.Commerce";

            string[] files = Directory.GetFiles(Path.Combine(folder, "entities"), "*.json");
            foreach (string file in files)
            {
                Dictionary<string, Row> rows = new Dictionary<string, Row>();
                foreach (JsonNode item in JsonNode.Parse(File.ReadAllText(file)).AsArray())
                    rows[(string)item["Key"]] = new Row { Modified = item["Modified"].GetValue<DateTime>(), Entity = item["Entity"].AsObject() };
                types[Path.GetFileNameWithoutExtension(file)] = rows;
            }

            // A new data folder starts from the seed's entities.
            if (files.Length == 0 && Seed["Entities"] is JsonObject seeded)
                foreach (KeyValuePair<string, JsonNode> type in seeded)
                    foreach (JsonNode entity in type.Value.AsArray())
                        Put(type.Key, entity.DeepClone().AsObject(), DateTime.UtcNow);
        }

        public JsonObject Seed { get; }
        public string EntityNamespace { get; }
        public string Folder { get { return folder; } }

        public static string ShortName(string typeName)
        {
            return typeName.Substring(typeName.LastIndexOf('.') + 1);
        }

        /// <summary>The key property: {TypeName}Id, else Id, else the first property ending in Id.</summary>
        public static string KeyProperty(string typeName, JsonObject entity)
        {
            string own = ShortName(typeName) + "Id";
            if (entity.ContainsKey(own)) return own;
            if (entity.ContainsKey("Id")) return "Id";
            return entity.Select(o => o.Key).FirstOrDefault(o => o.EndsWith("Id", StringComparison.Ordinal));
        }

        public static string KeyOf(string typeName, JsonObject entity)
        {
            string property = KeyProperty(typeName, entity);
            return property == null || entity[property] == null ? null : entity[property].ToString().ToLowerInvariant();
        }

        /// <summary>The stored type a resource or sync type name stands for ("Products", "Product", a full name), or null.</summary>
        public string FindType(string name)
        {
            lock (gate)
                return types.Keys.FirstOrDefault(t => string.Equals(t, name, StringComparison.OrdinalIgnoreCase))
                    ?? types.Keys.FirstOrDefault(t => string.Equals(ShortName(t), name, StringComparison.OrdinalIgnoreCase))
                    ?? types.Keys.FirstOrDefault(t => string.Equals(Plural(ShortName(t)), name, StringComparison.OrdinalIgnoreCase));
        }

        public static string Plural(string name)
        {
            if (name.EndsWith("y", StringComparison.Ordinal) && !"aeiou".Contains(name[name.Length - 2 < 0 ? 0 : name.Length - 2]))
                return name.Substring(0, name.Length - 1) + "ies";
            if (name.EndsWith("s") || name.EndsWith("x") || name.EndsWith("ch") || name.EndsWith("sh"))
                return name + "es";
            return name + "s";
        }

        public static string Singular(string name)
        {
            if (name.EndsWith("ies", StringComparison.Ordinal)) return name.Substring(0, name.Length - 3) + "y";
            if (name.EndsWith("sses") || name.EndsWith("xes") || name.EndsWith("ches") || name.EndsWith("shes") || name.EndsWith("uses")) return name.Substring(0, name.Length - 2);
            if (name.EndsWith("s", StringComparison.Ordinal)) return name.Substring(0, name.Length - 1);
            return name;
        }

        public List<Row> All(string typeName)
        {
            lock (gate)
                return types.TryGetValue(typeName, out Dictionary<string, Row> rows) ? rows.Values.ToList() : new List<Row>();
        }

        public Row Get(string typeName, string key)
        {
            lock (gate)
                return key != null && types.TryGetValue(typeName, out Dictionary<string, Row> rows) && rows.TryGetValue(key.ToLowerInvariant(), out Row row) ? row : null;
        }

        /// <summary>Stores (or replaces) one entity; an entity without a key value gets a new Guid.</summary>
        public void Put(string typeName, JsonObject entity, DateTime modified)
        {
            lock (gate)
            {
                string key = KeyOf(typeName, entity);
                if (key == null)
                {
                    string property = KeyProperty(typeName, entity) ?? ShortName(typeName) + "Id";
                    entity[property] = Guid.NewGuid().ToString();
                    key = KeyOf(typeName, entity);
                }
                if (!types.TryGetValue(typeName, out Dictionary<string, Row> rows))
                    types[typeName] = rows = new Dictionary<string, Row>();
                rows[key] = new Row { Modified = modified, Entity = entity };
                Write(typeName, rows);
            }
        }

        /// <summary>The next integer key of a type whose key is server-generated.</summary>
        public int NextIdentity(string typeName, string property)
        {
            lock (gate)
                return All(typeName).Select(o => o.Entity[property] is JsonValue v && v.TryGetValue(out int i) ? i : 0).DefaultIfEmpty(0).Max() + 1;
        }

        private void Write(string typeName, Dictionary<string, Row> rows)
        {
            JsonArray array = new JsonArray();
            foreach (KeyValuePair<string, Row> row in rows)
                array.Add(new JsonObject { ["Key"] = row.Key, ["Modified"] = row.Value.Modified, ["Entity"] = row.Value.Entity.DeepClone() });
            File.WriteAllText(Path.Combine(folder, "entities", typeName + ".json"), array.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
        }

        public void Log(string name, string body)
        {
            lock (gate)
            {
                Directory.CreateDirectory(Path.Combine(folder, "requests"));
                File.AppendAllText(Path.Combine(folder, "requests", name + ".jsonl"), body.Replace("\r", "").Replace("\n", " ") + "\n");
            }
        }
    }

    /// <summary>One request: picks the handler from the path's last segments.</summary>
    public class Api
    {
        private readonly Store store;

        public Api(Store store)
        {
            this.store = store;
        }

        public async Task HandleAsync(HttpContext context)
        {
            HttpRequest request = context.Request;
            string body = await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync();
            JsonNode input = null;
            try { input = string.IsNullOrWhiteSpace(body) ? null : JsonNode.Parse(body); } catch (JsonException) { }

            // Base URLs joined with "/data/..." give double slashes: empty segments are dropped.
            string[] segments = (request.Path.Value ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            string last = segments.LastOrDefault() ?? "";
            string previous = segments.Length > 1 ? segments[segments.Length - 2] : "";
            bool post = HttpMethods.IsPost(request.Method) || HttpMethods.IsPut(request.Method);

            int status = 200;
            JsonNode answer;
            if (post && last.Equals("Login", StringComparison.OrdinalIgnoreCase))
                answer = Login(input as JsonObject, context, out status);
            else if (post && last.Equals("Logout", StringComparison.OrdinalIgnoreCase))
                answer = new JsonObject { ["IsSuccess"] = true, ["Status"] = "Success", ["Action"] = "Logout" };
            else if (post && last.Equals("SynchronizeChanges", StringComparison.OrdinalIgnoreCase))
                answer = Synchronize(input as JsonObject ?? new JsonObject());
            else if (post && last.Equals("SaveChanges", StringComparison.OrdinalIgnoreCase))
                answer = SaveChanges(previous, input as JsonObject ?? new JsonObject());
            else if (segments.Any(o => o.Equals("PushNotification", StringComparison.OrdinalIgnoreCase)))
                answer = Push(last, input);
            else if (HttpMethods.IsGet(request.Method) && store.FindType(last) != null && !IsAction(last))
                answer = List(last);
            else if (HttpMethods.IsGet(request.Method) && store.FindType(previous) != null && !IsAction(last))
                answer = Single(store.FindType(previous), last, out status);
            else
                answer = Action(last, request, input, body, post);

            if (answer == null)
            {
                context.Response.StatusCode = status == 200 ? 404 : status;
                return;
            }
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            await context.Response.WriteAsync(answer.ToJsonString());
        }

        private static bool IsAction(string name)
        {
            return new[] { "Get", "Check", "Is", "Validate", "Update", "Send", "Charge", "Inquiry", "Refund", "Void" }.Any(o => name.StartsWith(o, StringComparison.Ordinal) && name.Length > o.Length && char.IsUpper(name[o.Length]));
        }

        private static JsonObject Typed(string typeName, JsonObject entity)
        {
            JsonObject result = new JsonObject { ["$type"] = typeName };
            foreach (KeyValuePair<string, JsonNode> property in entity)
                result[property.Key] = property.Value == null ? null : property.Value.DeepClone();
            return result;
        }

        internal static string Text(JsonNode node, string name)
        {
            JsonNode value = node is JsonObject o ? o[name] : null;
            return value == null ? null : value.ToString();
        }

        internal static Guid Id(string text)
        {
            return Guid.TryParse(text, out Guid id) ? id : Guid.Empty;
        }

        // ---- identity ----

        /// <summary>Checks the LoginInfo against the seed's Logins; the password may come plain or as HMAC-SHA256(HashKey, password) in hex or base64.</summary>
        private JsonNode Login(JsonObject info, HttpContext context, out int status)
        {
            string userName = Text(info, "UserName") ?? "";
            string storeName = Simplify(Text(info, "StoreName"));
            string hash = Text(info, "PasswordHash") ?? "";
            JsonObject login = (store.Seed["Logins"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().FirstOrDefault(o =>
                string.Equals(Text(o, "UserName"), userName, StringComparison.OrdinalIgnoreCase)
                && (string.IsNullOrEmpty(storeName) || Simplify(Text(o, "StoreName")) == storeName)
                && PasswordMatches(Text(o, "Password") ?? "", hash));
            if (login == null)
            {
                status = 401;
                return new JsonObject
                {
                    ["IsSuccess"] = false, ["Status"] = "Failed", ["Action"] = "Login",
                    ["Message"] = "Invalid user name, store or password.", ["LocalizableMessage"] = "Invalid user name, store or password.",
                    ["MessageKey"] = "InvalidLogin"
                };
            }

            status = 200;
            Guid storeId = Id(Text(login, "StoreId"));
            Guid outletId = Id(Text(info, "OutletId")) != Guid.Empty ? Id(Text(info, "OutletId")) : Id(Text(login, "OutletId"));
            Guid registerId = Id(Text(info, "RegisterId")) != Guid.Empty ? Id(Text(info, "RegisterId")) : Id(Text(login, "RegisterId"));
            string outletType = store.FindType("Outlet");
            JsonArray outlets = new JsonArray(outletType == null ? new JsonNode[0] : store.All(outletType)
                .Where(o => Id(Text(o.Entity, "StoreId")) == storeId).Select(o => (JsonNode)Typed(outletType, o.Entity)).ToArray());
            return new JsonObject
            {
                ["IsSuccess"] = true, ["Status"] = "Success", ["Action"] = "Login", ["Message"] = "",
                ["UserName"] = Text(login, "UserName"), ["StoreName"] = Text(login, "StoreName"),
                ["UserId"] = Id(Text(login, "UserId")), ["StoreId"] = storeId, ["OutletId"] = outletId, ["RegisterId"] = registerId,
                ["Source"] = Text(info, "Source"), ["IPAddress"] = context.Connection.RemoteIpAddress?.ToString(),
                ["Outlets"] = outlets, ["IsVerified"] = true, ["SessionKey"] = Guid.NewGuid().ToString("N")
            };
        }

        private static string Simplify(string name)
        {
            return new string((name ?? "").Where(char.IsLetterOrDigit).ToArray()).ToLowerInvariant();
        }

        private bool PasswordMatches(string password, string hash)
        {
            if (hash == password)
                return true;
            byte[] key = Encoding.UTF8.GetBytes((string)store.Seed["HashKey"] ?? "YOUR_HASH_KEY");
            byte[] mac = HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(password));
            return hash.Equals(Convert.ToHexString(mac), StringComparison.OrdinalIgnoreCase) || hash == Convert.ToBase64String(mac);
        }

        // ---- entities ----

        /// <summary>
        /// The type of a sent entity: its EntityAspect.EntityTypeName, else "$type"/"__type", else the resource's type;
        /// in a synchronization, else the first property named {SyncType}Id (the generated entities declare their key first).
        /// </summary>
        private string TypeOf(JsonObject entity, string resource, List<string> syncTypes)
        {
            string name = Text(entity["EntityAspect"], "EntityTypeName") ?? Text(entity, "$type") ?? Text(entity, "__type");
            if (name != null)
                return name.Split(',')[0].Trim();
            if (!string.IsNullOrEmpty(resource))
                return store.FindType(resource) ?? store.EntityNamespace + "." + Store.Singular(resource);
            string syncType = entity.Select(o => o.Key).Where(o => o.EndsWith("Id", StringComparison.Ordinal))
                .Select(o => o.Substring(0, o.Length - 2)).FirstOrDefault(o => syncTypes.Contains(o));
            return syncType == null ? null : store.FindType(syncType) ?? store.EntityNamespace + "." + syncType;
        }

        /// <summary>Stores the sent entities (deleted ones are kept with IsDeleted so that other devices fetch the deletion); returns the saved copies and the key mappings.</summary>
        private void Save(IEnumerable<JsonObject> entities, IEnumerable<JsonObject> deleted, string resource, List<string> syncTypes, DateTime now, JsonArray saved, JsonArray keyMappings)
        {
            foreach (var item in entities.Select(o => new { Entity = o, Deleted = false }).Concat(deleted.Select(o => new { Entity = o, Deleted = true })))
            {
                JsonObject entity = item.Entity.DeepClone().AsObject();
                string typeName = TypeOf(entity, resource, syncTypes);
                if (typeName == null)
                    continue;
                JsonObject aspect = entity["EntityAspect"] as JsonObject;
                entity.Remove("EntityAspect");
                entity.Remove("$type");
                entity.Remove("__type");
                string state = Text(aspect, "EntityState") ?? "";

                // Server-generated integer keys: the client's temporary value is mapped to the next free one.
                JsonObject autoKey = aspect?["AutoGeneratedKey"] as JsonObject;
                string keyProperty = Text(autoKey, "PropertyName");
                if (state == "Added" && keyProperty != null && Text(autoKey, "AutoGeneratedKeyType") == "Identity"
                    && entity[keyProperty] is JsonValue temp && temp.TryGetValue(out int tempValue))
                {
                    int realValue = store.NextIdentity(typeName, keyProperty);
                    entity[keyProperty] = realValue;
                    keyMappings.Add(new JsonObject { ["EntityTypeName"] = typeName, ["TempValue"] = tempValue, ["RealValue"] = realValue });
                }

                if (item.Deleted || state == "Deleted")
                {
                    Store.Row old = store.Get(typeName, Store.KeyOf(typeName, entity));
                    if (old != null)
                        entity = old.Entity;
                    entity["IsDeleted"] = true;
                }
                store.Put(typeName, entity, now);
                saved.Add(Typed(typeName, entity));
            }
        }

        private JsonNode SaveChanges(string resource, JsonObject input)
        {
            JsonArray saved = new JsonArray(), keyMappings = new JsonArray();
            Save((input["Entities"] as JsonArray ?? new JsonArray()).OfType<JsonObject>(),
                (input["DeletedEntities"] as JsonArray ?? new JsonArray()).OfType<JsonObject>(), resource, new List<string>(), DateTime.UtcNow, saved, keyMappings);
            return new JsonObject { ["Entities"] = saved, ["DeletedEntities"] = new JsonArray(), ["KeyMappings"] = keyMappings, ["Errors"] = null };
        }

        private JsonNode List(string resource)
        {
            string typeName = store.FindType(resource);
            if (typeName == null)
                return new JsonArray();
            return new JsonArray(store.All(typeName).Select(o => (JsonNode)Typed(typeName, o.Entity)).ToArray());
        }

        private JsonNode Single(string typeName, string key, out int status)
        {
            Store.Row row = store.Get(typeName, key);
            status = row == null ? 404 : 200;
            return row == null ? null : Typed(typeName, row.Entity);
        }

        // ---- synchronization ----

        /// <summary>
        /// Saves the sent entities (modes FromClient, TwoWay) and fetches (modes FromServer, TwoWay) the entities of the
        /// SyncTypes changed after LastSyncDate. With a PageSize, a type with more entities than that is listed in
        /// PagedEntities (full type name and count); when it is the only SyncType, page PageIndex of it is sent and
        /// TotalItemCount is its count.
        /// </summary>
        private JsonNode Synchronize(JsonObject input)
        {
            DateTime now = DateTime.UtcNow;
            JsonObject info = input["SynchronizationInfo"] as JsonObject ?? new JsonObject();
            string mode = Text(info, "Mode") ?? "TwoWay";
            bool returnSaved = input["SaveOptions"]?["ReturnSavedEntities"] is JsonValue r && r.TryGetValue(out bool b) && b;

            List<string> syncTypes = (info["SyncTypes"] as JsonArray ?? new JsonArray()).Select(o => o.ToString()).ToList();

            JsonArray saved = new JsonArray(), keyMappings = new JsonArray();
            if (mode != "FromServer")
                Save((input["Entities"] as JsonArray ?? new JsonArray()).OfType<JsonObject>(), new JsonObject[0], null, syncTypes, now, saved, keyMappings);

            JsonArray fetched = new JsonArray(), paged = new JsonArray();
            int total = 0;
            if (mode != "FromClient")
            {
                DateTime? since = DateOf(Text(info, "LastSyncDate"));
                bool inclusive = info["IncludeLastSyncDateRecords"] is JsonValue inc && inc.TryGetValue(out bool i) && i;
                int pageSize = info["PageSize"] is JsonValue ps && ps.TryGetValue(out int size) ? size : 0;
                int pageIndex = info["PageIndex"] is JsonValue pi && pi.TryGetValue(out int index) ? index : 0;
                foreach (string syncType in syncTypes)
                {
                    string typeName = store.FindType(syncType);
                    if (typeName == null)
                        continue;
                    List<Store.Row> rows = store.All(typeName)
                        .Where(o => since == null || o.Modified > since.Value || (inclusive && o.Modified == since.Value))
                        .OrderBy(o => o.Modified).ToList();
                    if (pageSize > 0 && rows.Count > pageSize)
                    {
                        paged.Add(new JsonObject { ["Type"] = typeName, ["Count"] = rows.Count });
                        if (syncTypes.Count > 1)
                            continue;
                        total = rows.Count;
                        rows = rows.Skip(pageIndex * pageSize).Take(pageSize).ToList();
                    }
                    else
                        total += rows.Count;
                    foreach (Store.Row row in rows)
                        fetched.Add(Typed(typeName, row.Entity));
                }
            }

            return new JsonObject
            {
                ["Entities"] = returnSaved ? saved : new JsonArray(),
                ["DeletedEntities"] = new JsonArray(),
                ["KeyMappings"] = keyMappings,
                ["Errors"] = null,
                ["FetchedEntities"] = fetched,
                ["TotalItemCount"] = total,
                ["PagedEntities"] = paged,
                ["LastSyncingDate"] = now,
                ["LastSyncedDate"] = DateTime.UtcNow,
                ["LastSavingDate"] = now,
                ["LastSavedDate"] = DateTime.UtcNow
            };
        }

        internal static DateTime? DateOf(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime date) ? date : (DateTime?)null;
        }

        // ---- push registration ----

        /// <summary>Keeps the sent registration in push.json (by its device token when it names one).</summary>
        private JsonNode Push(string action, JsonNode input)
        {
            string file = Path.Combine(store.Folder, "push.json");
            lock (store)
            {
                JsonObject registrations = File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsObject() : new JsonObject();
                string token = Text(input, "Token") ?? Text(input?["DeviceToken"], "Token") ?? Guid.NewGuid().ToString("N");
                registrations[token] = new JsonObject { ["Action"] = action, ["Received"] = DateTime.UtcNow, ["Body"] = input?.DeepClone() };
                File.WriteAllText(file, registrations.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            }
            return new JsonObject { ["IsSuccess"] = true, ["Status"] = "Success", ["Action"] = action };
        }

        // ---- actions ----

        private JsonNode Action(string name, HttpRequest request, JsonNode input, string body, bool post)
        {
            Func<string, string> parameter = key => request.Query.ContainsKey(key) ? request.Query[key].ToString() : Text(input, key);
            store.Log(name.Length == 0 ? "_root" : name, JsonSerializer.Serialize(new
            {
                Method = request.Method, Path = request.Path.Value, Query = request.QueryString.Value, Received = DateTime.UtcNow, Body = body
            }));
            JsonObject session = Session(request);

            switch (name)
            {
                case "Ping":
                case "LogRegisterVersion":
                // A receipt to send by e-mail (…/PublicApi/SendElectronicReceipt) or WhatsApp (SendReceiptViaWhatsApp) is kept in
                // requests/ as every action is; the mail and WhatsApp services that would deliver it are outside.
                case "SendElectronicReceipt":
                    return JsonValue.Create(true);
                case "GetServerDate":
                    return new JsonObject { ["Date"] = DateTime.Now };
                case "GetRegister":
                    return Find("Register", o => Id(Text(o, "RegisterId")) == Id(parameter("id"))).FirstOrDefault() ?? new JsonObject();
                case "GetRegisterInOutlet":
                    return new JsonArray(Find("Register", o => Id(Text(o, "OutletId")) == Id(parameter("outletId"))).ToArray());
                case "GetOutlets":
                    return new JsonArray(Find("Outlet", o => true).ToArray());
                case "GetStoreSetting":
                    return Find("StoreSetting", o => true).FirstOrDefault() ?? new JsonObject();
                case "SendOrderDTO":
                    return new Orders(store).Receive(JsonNode.Parse(Text(input, "Value") ?? "{}") as JsonObject ?? new JsonObject(), session);
                case "ChargeGoPay":
                case "InquiryGoPay":
                case "RefundGoPay":
                case "ChargeDana":
                case "InquiryDana":
                case "VoidDana":
                case "RefundDana":
                    return new Payments(store).Answer(name, input as JsonObject ?? new JsonObject());
                case "GetOnlineOrders":
                case "GetNewOnlineOrders":
                case "GetOnlineOrdersCount":
                case "GetOnlineOrderFromOrderId":
                case "GetDeliveryData":
                case "UpdateOnlineOrderStatus":
                    return new Orders(store).Answer(name, input as JsonObject ?? new JsonObject());
                case "GetSettings":
                    // The server's own settings; the payment gateways' merchant settings are the store's stored ones.
                    return new JsonObject
                    {
                        ["ApiAddress"] = "", ["StoreBaseUrl"] = "", ["WebAppUrl"] = "https://api.retailcloud.example", ["TrialDuration"] = TrialDays, ["IsCyleTecCloud"] = true,
                        ["StoreMerchantSettings"] = new JsonArray(Find("StoreMerchantSetting", o => Same(o, "StoreId", session)).ToArray())
                    };
                case "GetOutletGroup":
                    return new JsonObject { ["OutletId"] = new JsonArray(Find("Outlet", o => Same(o, "StoreId", session)).Select(o => (JsonNode)Text(o, "OutletId")).ToArray()) };
                case "GetInstalledAppData":
                    return InstalledApps(Id(parameter("storeId")));
                case "GetUserNotifications":
                    Guid user = Id(parameter("userId")) != Guid.Empty ? Id(parameter("userId")) : Id(Text(session, "UserId"));
                    return new JsonArray(Find("UserNotification", o => Id(Text(o, "UserId")) == user)
                        .OrderByDescending(o => DateOf(Text(o, "CreatedDate"))).ToArray());
                case "GetGiftCardAmount":
                    return new GiftCards(store).Amount(input as JsonObject ?? new JsonObject());
                case "ProcessGiftCardTransactionOnline":
                    return new GiftCards(store).Process(input as JsonObject ?? new JsonObject());
                case "GetProductForInventoryModule":
                    return new Reports(store, request).InventoryProducts(input as JsonObject ?? new JsonObject());
                case "GetInventoryWebviewSource":
                    // The inventory screen's page comes as a bundle to download; the store holds none, so there is none newer than Since.
                    return new JsonObject { ["Data"] = null };
            }
            if (Reports.Names.Contains(name))
                return new Reports(store, request).Answer(name);

            if (!post && !IsAction(name))
                return List(name);
            return new JsonObject();
        }

        /// <summary>Days an add-on runs before it is bought (the server settings' TrialDuration).</summary>
        private const int TrialDays = 30;

        /// <summary>
        /// The store's add-ons (StoreApp rows with their App), active as stored. This stand-in sells nothing: every add-on is
        /// unpaid, on a trial of TrialDays from its ActiveDate (else from when the row was stored), expired after that.
        /// </summary>
        private JsonNode InstalledApps(Guid storeId)
        {
            string appType = store.FindType("App"), storeAppType = store.FindType("StoreApp");
            JsonArray result = new JsonArray();
            if (appType == null || storeAppType == null)
                return result;
            foreach (Store.Row row in store.All(storeAppType).Where(o => Id(Text(o.Entity, "StoreId")) == storeId && Text(o.Entity, "IsDeleted") != "true"))
            {
                JsonObject app = store.Get(appType, Text(row.Entity, "AppId"))?.Entity;
                if (app == null)
                    continue;
                DateTime active = DateOf(Text(row.Entity, "ActiveDate")) ?? row.Modified;
                result.Add(new JsonObject
                {
                    ["AppId"] = Text(app, "Id"), ["IsActive"] = Text(row.Entity, "IsActive") == "true",
                    ["IsTrialExpired"] = active.AddDays(TrialDays) < DateTime.UtcNow, ["Properties"] = Text(row.Entity, "Properties")
                });
            }
            return result;
        }

        /// <summary>The signed-in device's LoginInfo header (UserId, StoreId, OutletId, RegisterId), else an empty object.</summary>
        private static JsonObject Session(HttpRequest request)
        {
            try { return JsonNode.Parse(request.Headers["LoginInfo"].ToString()) as JsonObject ?? new JsonObject(); }
            catch (JsonException) { return new JsonObject(); }
        }

        /// <summary>Whether the entity's id property names the session's one (true when the session has none).</summary>
        private static bool Same(JsonObject entity, string property, JsonObject session)
        {
            return Id(Text(session, property)) == Guid.Empty || Id(Text(entity, property)) == Id(Text(session, property));
        }

        private IEnumerable<JsonNode> Find(string type, Func<JsonObject, bool> match)
        {
            string typeName = store.FindType(type);
            if (typeName == null)
                return Enumerable.Empty<JsonNode>();
            return store.All(typeName).Where(o => match(o.Entity)).Select(o => (JsonNode)Typed(typeName, o.Entity)).ToList();
        }
    }
}
