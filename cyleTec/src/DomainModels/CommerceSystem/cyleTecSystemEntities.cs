/*
 * Gathers the system-level entity classes, AcmeRequest among them, into one array so that code
 * needing the whole set can walk a single list.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class cyleTecSystemEntities
    { 
        /// <summary>
        /// Lists 47 types in a public static field that is not readonly, so the array and its
        /// entries can be replaced at run time; a new system entity is included only when it is
        /// added to this list by hand.
        /// </summary>
        public static Type[] Types = {
        typeof(Coupon),
        typeof(SystemLog),
        typeof(Update),
        typeof(BillingPreference),
        typeof(CreditCard),
        typeof(InvoiceDetail),
        typeof(Invoice),
        typeof(PaymentGateway),
        typeof(PaymentSetting),
        typeof(PayoutDetail),
        typeof(Report_Payouts),
        typeof(Payout),
        typeof(Plan),
        typeof(TaxRate),
        typeof(InvoiceTransaction),
        typeof(BillingChange),
        typeof(StoreMerchantSetting),
        typeof(BankAccount),
        typeof(PaymentGatewayService),
        typeof(ReceiptDetail),
        typeof(Receipt),
        typeof(TimezoneData),
        typeof(CreditCardBin),
        typeof(Partner),
        typeof(ShippingCarrier),
        typeof(App),
        typeof(StoreApp),
        typeof(StoreProperty),
        typeof(StoreVoucher),
        typeof(StoreMetafield),
        typeof(MobileApp),
        typeof(MobileAppUpdateHistory),
        typeof(MobileAppUpdate),
        typeof(PaymentLogDetail),
        typeof(PaymentLog),
        typeof(ShortUrl),
        typeof(AcmeRequest),
        typeof(SalesChannel),
        typeof(StoreSalesChannel),
        typeof(SalesChannelAttributeValue),
        typeof(PartnerPromo),
        typeof(StoreCredit),
        typeof(StoreTask),
        typeof(Tasks),
        typeof(StoreCoupon),
        typeof(CreditTransaction),
		typeof(PayoutLink)
        };
    }
}
