// Part of the stand-in for the app's cloud back end (see Program.cs): its e-wallet payment service (…/ChargeGoPay, InquiryGoPay,
// RefundGoPay, ChargeDana, InquiryDana, VoidDana, RefundDana, as 035's PaymentRestRepository calls them). A charge is kept in
// payments.json with its amount and state, and answered with the code the customer's wallet scans; the inquiry answers its state.
// The wallet provider is outside: nobody scans here, so a charge stays pending until the register voids or refunds it.
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace CloudServer
{
    public class Payments
    {
        private readonly Store store;

        public Payments(Store store)
        {
            this.store = store;
        }

        /// <summary>The answer to the action (GopayChargeResult, DanaChargeResult, GopayInquryResult, DanaInquryResult).</summary>
        public JsonNode Answer(string name, JsonObject input)
        {
            bool dana = name.EndsWith("Dana");
            // GO-PAY names a charge by the OrderId its charge request sent; Dana by the acquirement id it answered.
            string id = dana ? Api.Text(input, "AcquirementId") : Api.Text(input, "OrderId");
            string file = Path.Combine(store.Folder, "payments.json");
            lock (store)
            {
                JsonObject charges = File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsObject() : new JsonObject();
                JsonObject charge;
                if (name.StartsWith("Charge"))
                {
                    id = dana ? Guid.NewGuid().ToString() : id;
                    charge = new JsonObject
                    {
                        ["Id"] = id, ["Wallet"] = dana ? "dana" : "gopay", ["PosOrderId"] = input["PosOrderId"]?.DeepClone(),
                        ["StoreId"] = input["StoreId"]?.DeepClone(), ["Amount"] = input["Amount"]?.DeepClone(),
                        ["Currency"] = input["Currency"]?.DeepClone(), ["Status"] = "pending", ["Created"] = DateTime.UtcNow
                    };
                    charges[id] = charge;
                }
                else
                {
                    charge = id == null ? null : charges[id] as JsonObject;
                    if (charge == null)
                        return new JsonObject { ["IsSuccess"] = false, ["IsInquirySuccess"] = false, ["Error"] = "Transaction not found" };
                    if (!name.StartsWith("Inquiry"))
                        charge["Status"] = name.StartsWith("Void") ? "void" : "refund";
                }
                File.WriteAllText(file, charges.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));

                var payment = new JsonObject { ["Id"] = id, ["ResponseString"] = charge.ToJsonString() };
                if (name.StartsWith("Charge"))
                    return new JsonObject
                    {
                        ["Url"] = (dana ? "https://link.dana.example/pay/" : "gopay://pay/") + id + "?amount=" + Api.Text(charge, "Amount"),
                        [dana ? "DanaTransactionId" : "GoPayTransactionId"] = id, ["PaymentDataModel"] = payment
                    };
                // An inquiry finds the charge still unpaid (no wallet pays here); a void or refund is done.
                return new JsonObject { ["IsSuccess"] = !name.StartsWith("Inquiry"), ["IsInquirySuccess"] = true, ["PaymentDataModel"] = payment };
            }
        }
    }
}
