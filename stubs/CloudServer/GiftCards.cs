// Part of the stand-in for the app's cloud back end (see Program.cs): the balances of record of the store's gift cards in
// online mode (the NFC gift card add-on's UseOnlineMode). A card is the GiftCard entity that the POS synchronized (Code,
// PrivateKey, Balance); GetGiftCardAmount answers its balance to the card's code and key, ProcessGiftCardTransactionOnline
// moves it (top-up, payment, adjustment: by EndBalance - StartBalance) and keeps the movement as a GiftCardTransaction.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace CloudServer
{
    public class GiftCards
    {
        private readonly Store store;

        public GiftCards(Store store)
        {
            this.store = store;
        }

        private Store.Row Card(Func<JsonObject, bool> match)
        {
            string type = store.FindType("GiftCard");
            return type == null ? null : store.All(type).FirstOrDefault(o => Api.Text(o.Entity, "IsDeleted") != "true" && match(o.Entity));
        }

        private static decimal Number(JsonNode node, string name)
        {
            return node?[name] is JsonValue value && value.TryGetValue(out decimal number) ? number : 0m;
        }

        /// <summary>GetGiftCardAmountRequest (Code, PrivateKey) in, GetGiftCardAmountResponse (Amount, ErrorMessage, IsExpired) out.</summary>
        public JsonNode Amount(JsonObject input)
        {
            Store.Row card = Card(o => Api.Text(o, "Code") == Api.Text(input, "Code"));
            if (card == null || Api.Text(card.Entity, "PrivateKey") != Api.Text(input, "PrivateKey"))
                return new JsonObject { ["Amount"] = 0, ["ErrorMessage"] = "Gift card not found", ["IsExpired"] = false };
            return new JsonObject { ["Amount"] = Number(card.Entity, "Balance"), ["ErrorMessage"] = null, ["IsExpired"] = false };
        }

        /// <summary>ProcessGTCOnlineParameter (GiftCardTransaction) in; true once the card's balance moved, false for an unknown card or a balance below zero.</summary>
        public JsonNode Process(JsonObject input)
        {
            JsonObject transaction = input["GiftCardTransaction"] as JsonObject;
            Store.Row card = Card(o => Api.Id(Api.Text(o, "GiftCardId")) == Api.Id(Api.Text(transaction, "GiftCardId")) && Api.Id(Api.Text(o, "GiftCardId")) != Guid.Empty);
            decimal balance = Number(card?.Entity, "Balance") + Number(transaction, "EndBalance") - Number(transaction, "StartBalance");
            if (card == null || balance < 0)
                return JsonValue.Create(false);
            DateTime now = DateTime.UtcNow;
            JsonObject entity = card.Entity.DeepClone().AsObject();
            entity["Balance"] = balance;
            entity["ModifiedDate"] = now;
            store.Put(store.FindType("GiftCard"), entity, now);
            store.Put(store.EntityNamespace + ".GiftCardTransaction", transaction.DeepClone().AsObject(), now);
            return JsonValue.Create(true);
        }
    }
}
