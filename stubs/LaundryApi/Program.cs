// Stands in for the app's web API (which can't be had) and for the ViaCep postal-code service: every route
// Laundry.Core's models call, served from an in-memory store (Store.cs) and seed.json, each user's data keyed by
// the bearer token (none = the anonymous user). Payments are a billing stand-in: cards and customers are stored,
// every charge answers unpaid unless a test's own call POST api/billing/paid/{id} (customer or payment
// method id) set it paid. Order status: 0 cancelled, 1 new .. 8 delivered; purchase status: 0 unpaid, 1 paid, 2 cancelled.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using static LaundryApi.Store;

namespace LaundryApi
{
    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateSlimBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            var s = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var gate = new SemaphoreSlim(1);
            app.Use(async (ctx, next) => { await gate.WaitAsync(); try { await next(); } finally { gate.Release(); } });

            JsonObject User(HttpRequest r) => s.Users.GetValueOrDefault(Token(r));
            JsonArray Mine(string kind, HttpRequest r) => s.Of(kind, Token(r));
            string Now() => Stamp(DateTime.Now);

            // Billing: an invoice for the charge, paid only when its customer or payment method was marked paid.
            JsonObject Charge(JsonObject charge)
            {
                var id = "inv" + s.NewId();
                // The charge's card data, token, items and amount are stored but never read, so
                // only the paid set decides the answer, whereas Iugu's result depends on
                // authorizing the payment method.
                var paid = new[] { charge["customer_id"], charge["customer_payment_method_id"] }.Any(n => s.Paid.Contains(Str(n) ?? ""));
                s.Of("invoices").Add(new JsonObject { ["id"] = id, ["status"] = paid ? "paid" : "pending", ["charge"] = charge.DeepClone() });
                return new JsonObject { ["success"] = paid, ["message"] = paid ? "Autorizado" : "Transação negada", ["invoice_id"] = id,
                    ["url"] = "api/billing/invoices/" + id, ["pdf"] = "api/billing/invoices/" + id + ".pdf", ["LR"] = paid ? "00" : "05" };
            }
            bool Charged(JsonObject o, string key) => o[key] is JsonObject c && (bool)Charge(c)["success"];

            app.MapPost("api/billing/paid/{id}", (string id) => { s.Paid.Add(id); return Results.Ok(); });

            // Users: sign-up answers 401 without an e-mail, 409 for an e-mail already used, else the user with its billing customer.
            app.MapPost("users/sign-up", async (HttpRequest r) =>
            {
                var u = await Body(r);
                var email = Str(u["email"]);
                if (string.IsNullOrWhiteSpace(email))
                    return Results.Unauthorized();
                if (s.Users.Values.Any(x => string.Equals(Str(x["email"]), email, StringComparison.OrdinalIgnoreCase)))
                    return Results.Conflict();
                var customer = new JsonObject { ["id"] = "cus" + s.NewId(), ["name"] = $"{Str(u["firstName"])} {Str(u["lastName"])}", ["email"] = email };
                s.Of("customers").Add(customer);
                u["idUser"] = s.NewId();
                u["iuguId"] = Str(customer["id"]);
                u["indicationCode"] = (Str(u["firstName"]) ?? "").Replace(" ", "").ToUpperInvariant() + Str(u["idUser"]);
                u["timestamp"] = Now();
                s.Users[Token(r)] = u;
                return Json(u);
            });
            app.MapPost("users/check/phone-number", async (HttpRequest r) =>
            {
                var phone = Str((await Body(r))["phoneNumber"]);
                return s.Users.Any(p => p.Key != Token(r) && Str(p.Value["phoneNumber"]) == phone) ? Results.Conflict() : Results.Ok(true);
            });
            app.MapGet("users", (HttpRequest r) => Json(User(r)));
            app.MapGet("users/device-token", (HttpRequest r) => Json(User(r)));
            app.MapGet("users/indication-code/{code}", (string code) => Json(Find(s.Users.Values, "indicationCode", code)));
            app.MapGet("users/invited", (HttpRequest r) => User(r) is JsonObject u ? Json(s.Users.Values.Where(x => Str(x["invitedBy"]) == Str(u["indicationCode"]))) : Results.NotFound());
            foreach (var (route, keys) in new[] { ("users", new[] { "firstName", "lastName", "phoneNumber", "cpf", "profilePicture", "deviceToken", "pagarmeId", "iuguCustomer", "iuguCustomerEmail" }),
                ("users/data", new[] { "firstName", "lastName", "phoneNumber", "cpf" }), ("users/device-token", new[] { "deviceToken" }),
                ("users/iugu-id", new[] { "iuguId" }), ("users/profile", new[] { "profilePicture" }) })
                app.MapPut(route, async (HttpRequest r) =>
                {
                    if (User(r) is not JsonObject u)
                        return Results.NotFound();
                    Merge(u, await Body(r), keys);
                    return Results.Ok(true);
                });
            app.MapPut("users/promocode", async (HttpRequest r) =>
            {
                var code = Str((await Body(r))["invitedBy"]);
                if (User(r) is not JsonObject u || Find(s.Users.Values, "indicationCode", code) is not JsonObject inviter || inviter == u)
                    return Results.NotFound();
                u["invitedBy"] = code;
                return Results.Ok(true);
            });
            app.MapDelete("users", (HttpRequest r) => s.Users.Remove(Token(r)) ? Results.Ok(true) : Results.NotFound());

            // Addresses: one without street, postal code or a number above 0 is refused (400).
            bool Refused(JsonObject a) => string.IsNullOrWhiteSpace(Str(a["street"])) || string.IsNullOrWhiteSpace(Str(a["postalCode"])) || !(int.TryParse(Str(a["number"]), out var n) && n > 0);
            app.MapPost("api/addresses", async (HttpRequest r) =>
            {
                var a = await Body(r);
                if (Refused(a))
                    return Results.BadRequest();
                a["idAddress"] = s.NewId();
                a["idUser"] = Str(User(r)?["idUser"]);
                a["status"] = true;
                a["timestamp"] = Now();
                Mine("addresses", r).Add(a);
                return Json(a);
            });
            app.MapGet("api/addresses/{id}", (HttpRequest r, string id) => Json(Find(All(Mine("addresses", r)), "idAddress", id)));
            app.MapGet("api/addresses", (HttpRequest r) => Json(All(Mine("addresses", r))));
            app.MapPut("api/addresses", async (HttpRequest r) =>
            {
                var a = await Body(r);
                if (Refused(a))
                    return Results.BadRequest();
                if (Find(All(Mine("addresses", r)), "idAddress", Str(a["idAddress"])) is not JsonObject old)
                    return Results.NotFound();
                Merge(old, a);
                return Results.Ok(true);
            });
            app.MapDelete("api/addresses/{id}", (HttpRequest r, string id) =>
                Find(All(Mine("addresses", r)), "idAddress", id) is JsonObject a && Mine("addresses", r).Remove(a) ? Results.Ok(true) : Results.NotFound());

            // Orders and their items
            app.MapPost("api/orders", async (HttpRequest r) =>
            {
                var o = await Body(r);
                o["idOrder"] = s.NewId();
                o["idUser"] = Str(User(r)?["idUser"]);
                o["status"] = 1;
                (o["timestamp"], o["status1timestamp"]) = (Now(), Now());
                o["collectAddress"] = Find(All(Mine("addresses", r)), "idAddress", Str(o["collectIdAddress"]))?.DeepClone() ?? o["collectAddress"]?.DeepClone();
                o["deliveryAddress"] = Find(All(Mine("addresses", r)), "idAddress", Str(o["deliveryIdAddress"]))?.DeepClone() ?? o["deliveryAddress"]?.DeepClone();
                o["collectPeriod"] = Find(s.Seeded("periods"), "idPeriod", Str(o["collectIdPeriod"]))?.DeepClone();
                o["deliveryPeriod"] = Find(s.Seeded("periods"), "idPeriod", Str(o["deliveryIdPeriod"]))?.DeepClone();
                if (o["items"] is JsonArray items)
                    foreach (var i in items.OfType<JsonObject>())
                        (i["idItem"], i["idOrder"]) = (s.NewId(), Str(o["idOrder"]));
                Mine("orders", r).Add(o);
                return Json(o);
            });
            IEnumerable<JsonObject> Open(HttpRequest r) => All(Mine("orders", r)).Where(o => (int)Num(o["status"]) != 0);
            app.MapGet("api/orders/opened", (HttpRequest r, int day, int month, int year) =>
                Json(Open(r).Where(o => Date(o["collectDateTime"]) is DateTime d && d.Date <= new DateTime(year, month, day))));
            // Orders still in their cancellation period: not collected yet.
            app.MapGet("api/orders/cancel-period", (HttpRequest r, int day, int month, int year) =>
                Json(Open(r).Where(o => Date(o["collectDateTime"]) is DateTime d && d.Date <= new DateTime(year, month, day) && Num(o["status"]) == 1)));
            app.MapPut("api/orders/cancel", async (HttpRequest r) =>
            {
                if (Find(Open(r), "idOrder", Str((await Body(r))["idOrder"])) is not JsonObject o)
                    return Results.NotFound();
                o["status"] = 0;
                return Results.Ok(true);
            });
            app.MapGet("api/items/{idOrder}", (HttpRequest r, string idOrder) => Json(Find(All(Mine("orders", r)), "idOrder", idOrder)));
            app.MapGet("api/orders/basket", (HttpRequest r) => Json(Open(r).Where(o => Num(o["status"]) is > 1 and < 8)));
            app.MapGet("api/items/history", (HttpRequest r, int month, int year) =>
                Json(Open(r).Where(o => Date(o["collectDateTime"]) is DateTime d && d.Month == month && d.Year == year)));

            // Scheduling: dates from the given day on (no Sundays), delivery two days after the collection at the earliest.
            IEnumerable<DateTime> Days(DateTime from, int count) => Enumerable.Range(0, count * 2).Select(i => from.Date.AddDays(i)).Where(d => d.DayOfWeek != DayOfWeek.Sunday).Take(count);
            IEnumerable<string> DayList(DateTime from) => Days(from, 10).Select(d => d.ToString("yyyy-M-d"));
            IEnumerable<DateTime> Times(DateTime day, DateTime after) => Enumerable.Range(0, 24).Select(i => day.Date.AddHours(8).AddMinutes(30 * i)).Where(t => t.DayOfWeek != DayOfWeek.Sunday && t >= after);
            IResult List<T>(IEnumerable<T> l) => Json(new JsonArray(l.Select(x => (JsonNode)JsonValue.Create(x is DateTime t ? Stamp(t) : x.ToString())).ToArray()));
            app.MapGet("api/order-dates/collect", (int day, int month, int year) => List(DayList(new DateTime(year, month, day))));
            app.MapGet("api/order-dates/delivery", (int day, int month, int year) => List(DayList(new DateTime(year, month, day).AddDays(2))));
            app.MapGet("api/order-dates/times", (int day, int month, int year, int? collectDay, int? collectMonth, int? collectYear, int? collectHour, int? collectMinute) =>
                List(Times(new DateTime(year, month, day), collectDay == null ? DateTime.MinValue : new DateTime(collectYear.Value, collectMonth.Value, collectDay.Value, collectHour ?? 0, collectMinute ?? 0, 0).AddDays(2))));
            app.MapGet("api/Period", (int day, int month, int year, int? collectDay, int? collectMonth, int? collectYear, int? idCollectPeriod) =>
            {
                var date = new DateTime(year, month, day);
                var collect = collectDay == null ? (DateTime?)null : new DateTime(collectYear.Value, collectMonth.Value, collectDay.Value);
                var after = Str(Find(s.Seeded("periods"), "idPeriod", idCollectPeriod?.ToString())?["endHour"]) ?? "";
                return Json(date.DayOfWeek == DayOfWeek.Sunday || date < collect ? new JsonObject[0]
                    : s.Seeded("periods").Where(p => date > collect || collect == null || string.CompareOrdinal(Str(p["startHour"]), after) >= 0));
            });
            app.MapGet("api/PiecesQty", (string idLaundryClubPlan) => Json(s.Seeded("piecesQty").Where(p => (Str(p["idLaundryClubPlan"]) ?? "") == (idLaundryClubPlan ?? ""))));

            // Catalogue
            app.MapGet("api/Category", () => Json(s.Seeded("categories")));
            app.MapGet("api/Plan", () => Json(s.Seeded("plans").Where(p => Num(p["status"]) == 1)));
            // {service}/{culture}/{idLaundryUnit}; the culture may be empty (invariant).
            app.MapGet("laundry/PackagePlan/{*path}", (string path) =>
                Json(s.Seeded("packagePlans").Where(p => Str(p["service"]) == path.Split('/')[0] && Str(p["idLaundryUnit"]) == path.Split('/').Last())));
            app.MapGet("api/laundry-club-plans", (int service, string idLaundryUnit, int trial) =>
                Json(s.Seeded("laundryClubPlans").Where(p => Num(p["service"]) == service && Str(p["idLaundryUnit"]) == idLaundryUnit && (trial == 1 || Num(p["totalPieces"]) > 10))));
            app.MapGet("api/laundry-units/{ibge}", (string ibge) => Json(s.Seeded("laundryUnits").Where(u => Str(u["ibge"]) == ibge)));
            app.MapGet("api/motives", () => Json(s.Seeded("motives").OrderBy(m => Num(m["sort"]))));

            // Purchases, wallet, bonus, deliveries
            app.MapPost("api/purchases", async (HttpRequest r) =>
            {
                var p = await Body(r);
                if (Find(s.Seeded("creditsPlans"), "idCreditsPlan", Str(p["idCreditsPlan"])) is JsonObject plan)
                    (p["value"], p["credits"], p["months"], p["delivery"]) = (plan["price"].DeepClone(), plan["credits"].DeepClone(), plan["months"].DeepClone(), plan["delivery"].DeepClone());
                p["idPurchase"] = s.NewId();
                p["status"] = Charged(p, "iuguCharge") ? 1 : 0;
                p["startDate"] = Now();
                p["expiresAt"] = Stamp(DateTime.Now.AddMonths((int)Num(p["months"])));
                Mine("purchases", r).Add(p);
                return Json(p);
            });
            app.MapPut("api/purchases/cancel", async (HttpRequest r) =>
            {
                if (Find(All(Mine("purchases", r)), "idPurchase", Str((await Body(r))["idPurchase"])) is not JsonObject p)
                    return Results.NotFound();
                p["status"] = 2;
                return Results.Ok(true);
            });
            IEnumerable<JsonObject> Purchases(HttpRequest r, int status) => All(Mine("purchases", r)).Where(p => Num(p["status"]) == status);
            app.MapGet("api/wallet", (HttpRequest r) => Json(new JsonObject { ["value"] = Purchases(r, 1).Sum(p => Num(p["value"])), ["credits"] = Purchases(r, 1).Sum(p => Num(p["credits"])), ["status"] = 1 }));
            app.MapGet("api/WalletHistory/{pending:int}", (HttpRequest r, int pending) => Json(Purchases(r, 1 - pending).Select(p => new JsonObject
            {
                ["idWalletHistory"] = Str(p["idPurchase"]), ["idPurchase"] = Str(p["idPurchase"]), ["value"] = p["value"]?.DeepClone(), ["credits"] = p["credits"]?.DeepClone(),
                ["idPaymentMethod"] = p["idPaymentMethod"]?.DeepClone(), ["date"] = p["startDate"]?.DeepClone(), ["delivery"] = p["delivery"]?.DeepClone(), ["status"] = p["status"]?.DeepClone(), ["purchase"] = p.DeepClone()
            })));
            app.MapGet("api/deliveries", (HttpRequest r) => Json(Purchases(r, 1).Where(p => Str(p["delivery"]) == "true").Select(p => new JsonObject
            {
                ["idDelivery"] = Str(p["idPurchase"]), ["quantity"] = Math.Max(1, Num(p["months"])),
                ["used"] = Open(r).Count(o => Date(o["collectDateTime"]) >= Date(p["startDate"])), ["period"] = false, ["status"] = 1
            })));
            app.MapGet("api/Personal/BonusCode/{key}", (HttpRequest r, string key) =>
            {
                var b = s.Seeded("bonuses").FirstOrDefault(x => string.Equals(Str(x["key"]), key, StringComparison.OrdinalIgnoreCase))?.DeepClone();
                if (b != null)
                    Mine("bonuses", r).Add(b);
                return Json(b);
            });
            app.MapGet("api/Personal/BonusLasted", (HttpRequest r) => Json(All(Mine("bonuses", r)).LastOrDefault()));

            // Bag subscriptions, laundry club, packages
            app.MapPost("api/subscriptions/{secured?}", async (HttpRequest r) =>
            {
                var sub = await Body(r);
                sub["idSubscription"] = s.NewId();
                sub["status"] = Charged(sub, "iuguCharge") ? 1 : 0;
                sub["timestamp"] = Now();
                Mine("subscriptions", r).Add(sub);
                return Json(sub);
            });
            app.MapGet("api/subscriptions/with-plan/{id}", (HttpRequest r, string id) => Json(Find(All(Mine("subscriptions", r)), "idSubscription", id)));
            app.MapGet("api/subscriptions", (HttpRequest r) => Json(All(Mine("subscriptions", r))));
            foreach (var (route, cancel) in new[] { ("api/subscriptions", false), ("api/subscriptions/cancel", true) })
                app.MapPut(route, async (HttpRequest r) =>
                {
                    var body = await Body(r);
                    if (Find(All(Mine("subscriptions", r)), "idSubscription", Str(body["idSubscription"])) is not JsonObject sub)
                        return Results.NotFound();
                    Merge(sub, body, "subscriptionPlans", "months", "idPaymentMethod", "paymentToken");
                    if (cancel)
                        (sub["status"], sub["cancelTimestamp"]) = (2, Now());
                    return Results.Ok(true);
                });
            app.MapGet("SubscriptionPlan/BagHistory", (HttpRequest r, string idSubscriptionPlan) =>
                Json(All(Mine("subscriptions", r)).SelectMany(x => x["subscriptionPlans"] is JsonArray a ? All(a) : new JsonObject[0]).Where(p => Str(p["idSubscriptionPlan"]) == idSubscriptionPlan)));
            app.MapGet("GetActiveLaundryClubSubscription", (HttpRequest r) => Json(All(Mine("clubs", r)).LastOrDefault(c => Num(c["status"]) == 1)));
            app.MapGet("GetLaundryClubSubscription", (HttpRequest r) => Json(All(Mine("clubs", r)).LastOrDefault()));
            app.MapPut("UpdateLaundryClubSubscription", async (HttpRequest r) =>
            {
                var c = await Body(r);
                if (Find(All(Mine("clubs", r)), "subscriptionId", Str(c["subscriptionId"])) is not JsonObject old)
                    return Results.NotFound();
                Merge(old, c, "idPaymentMethod", "paymentToken", "lastDigits", "couponCode", "itemsCategory", "bonusItemsCategory");
                return Json(JsonValue.Create(true));
            });
            app.MapPost("laundry/Package", async (HttpRequest r) =>
            {
                var p = await Body(r);
                var plan = Find(s.Seeded("packagePlans"), "idPackagePlan", Str(p["packagePlan"]?["idPackagePlan"]));
                if (plan == null)
                    return Results.NotFound();
                p["packagePlan"] = plan.DeepClone();
                p["status"] = Charged(p, "iuguCharge") ? 1 : 0;
                p["startDate"] = Now();
                p["endDate"] = Stamp(DateTime.Now.AddDays((int)Num(plan["days"])));
                Mine("packages", r).Add(p);
                return Json(p);
            });
            app.MapGet("laundry/Package", (HttpRequest r) => Json(All(Mine("packages", r)).LastOrDefault()));

            // Billing stand-in (Iugu): customers, payment methods, invoices, subscriptions
            // The customer models send their fields twice (the JSON name and the C# name): only the JSON names are kept.
            string[] customerKeys = { "name", "email", "cpf_cnpj", "phone_prefix", "phone", "zip_code", "number", "street", "city", "state", "district", "complement", "default_payment_method_id" };
            JsonObject Customer(string id) => Find(All(s.Of("customers")), "id", id);
            async Task<IResult> AddCustomer(HttpRequest r, string proxyFor)
            {
                var c = new JsonObject { ["id"] = "cus" + s.NewId(), ["proxy_payments_from_customer_id"] = proxyFor };
                Merge(c, await Body(r), customerKeys);
                s.Of("customers").Add(c);
                return Json(c);
            }
            app.MapPost("api/iugu/customers", (HttpRequest r) => AddCustomer(r, null));
            app.MapPost("api/iugu/customers/proxy/{customerId}", (HttpRequest r, string customerId) => AddCustomer(r, customerId));
            IResult UpdateCustomer(string id, JsonObject body)
            {
                if (Customer(id) is not JsonObject c)
                    return Results.NotFound();
                Merge(c, body, customerKeys);
                return Results.Ok(true);
            }
            app.MapPut("api/iugu/customers", async (HttpRequest r) => { var b = await Body(r); return UpdateCustomer(Str(b["id"]), b); });
            app.MapPut("api/iugu/customers/{id}", async (HttpRequest r, string id) => UpdateCustomer(id, await Body(r)));
            JsonObject Card(string customerId, string id) => All(s.Of("cards")).FirstOrDefault(c => Str(c["customer_id"]) == customerId && Str(c["id"]) == id);
            app.MapPost("api/iugu/payment-methods/{customerId}", async (HttpRequest r, string customerId) =>
            {
                if (Customer(customerId) is null)
                    return Results.NotFound();
                var b = await Body(r);
                var card = new JsonObject { ["id"] = "pm" + s.NewId(), ["description"] = Str(b["description"]), ["item_type"] = "credit_card", ["customer_id"] = customerId, ["data"] = b["data"]?.DeepClone() };
                s.Of("cards").Add(card);
                if (Customer(customerId) is JsonObject c && Str(b["set_as_default"]) == "true")
                    c["default_payment_method_id"] = Str(card["id"]);
                return Json(card);
            });
            app.MapGet("api/iugu/payment-methods/{customerId}", (string customerId) => Json(All(s.Of("cards")).Where(c => Str(c["customer_id"]) == customerId)));
            app.MapGet("api/iugu/customers/{customerId}/payment_methods/{id}", (string customerId, string id) => Json(Card(customerId, id)));
            app.MapDelete("api/iugu/customers/{customerId}/payment_methods/{id}", (string customerId, string id) =>
                Card(customerId, id) is JsonObject c && s.Of("cards").Remove(c) ? Results.Ok(true) : Results.NotFound());
            app.MapPost("api/iugu/invoices", async (HttpRequest r) => Json(Charge(await Body(r))));
            app.MapPost("api/iugu/invoices/list", async (HttpRequest r) => Json(Charge(await Body(r))));
            app.MapPost("api/iugu/subscriptions/{secured?}", async (HttpRequest r) =>
            {
                var b = await Body(r);
                var paid = s.Paid.Contains(Str(b["customer_id"]) ?? "");
                var sub = new JsonObject { ["id"] = "sub" + s.NewId(), ["plan_identifier"] = Str(b["plan_identifier"]), ["customer_id"] = Str(b["customer_id"]), ["active"] = paid, ["suspended"] = false };
                s.Of("iuguSubscriptions").Add(sub);
                if (b["laundryClub"] is JsonObject club)
                {
                    club = club.DeepClone().AsObject();
                    (club["subscriptionId"], club["status"], club["timestamp"], club["startDate"]) = (Str(sub["id"]), paid ? 1 : 0, Now(), Now());
                    Mine("clubs", r).Add(club);
                }
                return Json(sub);
            });
            app.MapGet("api/iugu/subscriptions/{id}/customerSubscription", (string id, string customerId) =>
                Json(All(s.Of("iuguSubscriptions")).FirstOrDefault(x => Str(x["id"]) == id && Str(x["customer_id"]) == customerId)));
            app.MapPut("{id}/{upgrade:int}/suspension", (HttpRequest r, string id) =>
            {
                if (Find(All(s.Of("iuguSubscriptions")), "id", id) is not JsonObject sub)
                    return Results.NotFound();
                sub["suspended"] = true;
                foreach (var c in All(Mine("clubs", r)).Where(c => Str(c["subscriptionId"]) == id))
                    (c["status"], c["cancelTimestamp"]) = (0, Now());
                return Results.Ok(true);
            });
            app.MapPut("api/iugu/subscriptions", async (HttpRequest r) =>
            {
                var b = await Body(r);
                if (Find(All(s.Of("iuguSubscriptions")), "id", Str(b["id"])) is not JsonObject sub)
                    return Results.NotFound();
                sub["payable_with"] = b["payable_with"]?.DeepClone();
                return Results.Ok(true);
            });
            app.MapPost("api/user-iugu", async (HttpRequest r) =>
            {
                var m = await Body(r);
                var mine = Mine("userIugu", r);
                if (Find(All(mine), "idLaundryUnit", Str(m["idLaundryUnit"])) is JsonObject old)
                    mine.Remove(old);
                mine.Add(m);
                return Results.Ok(true);
            });
            app.MapGet("api/user-iugu", (HttpRequest r) => Json(All(Mine("userIugu", r))));

            // Hub (Mailchimp, Zendesk, Pagarme customer): stored
            foreach (var hub in new[] { "MailchimpListMemberCreate", "ZendeskCreate" })
                app.MapPost("api/Hub/" + hub, async (HttpRequest r) =>
                {
                    var m = await Body(r);
                    m["idUser"] ??= Str(User(r)?["idUser"]);
                    Mine(hub, r).Add(m);
                    return Json(m);
                });
            app.MapPut("api/Hub/PagarmeCustomerUpdate", async (HttpRequest r) => { Mine("pagarme", r).Add(await Body(r)); return Results.Ok(true); });

            // Pictures: multipart upload, answered 201 with the stored picture's uri
            app.MapPost("api/pictures", async (HttpRequest r, string id) =>
            {
                var file = (await r.ReadFormAsync()).Files.FirstOrDefault();
                if (file == null)
                    return Results.BadRequest();
                using var m = new MemoryStream();
                await file.CopyToAsync(m);
                s.Pictures[id] = m.ToArray();
                return Json(new JsonObject { ["uri"] = $"{r.Scheme}://{r.Host}/api/pictures/{id}" }, 201);
            });
            app.MapGet("api/pictures/{id}", (string id) => s.Pictures.TryGetValue(id, out var b) ? Results.Bytes(b, "application/octet-stream") : Results.NotFound());

            // Postal codes (ViaCep): 8 digits only, else 400; found -> the address fields; unknown -> its error flag
            app.MapGet("api/viacep/{cep}/json", (string cep) => cep.Length != 8 || !cep.All(char.IsAsciiDigit) ? Results.BadRequest() :
                Json(s.Seeded("ceps").FirstOrDefault(c => Str(c["cep"]).Replace("-", "") == cep) ?? new JsonObject { ["erro"] = true }));

            return app;
        }
    }
}
