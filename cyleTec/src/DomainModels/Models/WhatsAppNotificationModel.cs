/*
 * Settings that AppDataModel parses from Properties when AppId is whatsapp. They cover an on/off
 * switch, optional auto-recharge, content types, plan and quota counters, and payment details,
 * with a nullable card id beside the full card object.
 */
using cyleTec.DomainModels.CommerceSystem;

namespace cyleTec.DomainModels.Models
{
    public class WhatsAppNotificationModel : AppDataPropertiesModel
    {
        public bool EnableWhatsAppNotification { get; set; }
        public bool? IsAutoRecharge { get; set; }
        public string[] ContentType { get; set; }
        public int? ActivePlanId { get; set;}
        public string ActivePlan { get; set;}
        public int StartQuota { get; set; }
        public int RemainingQuota { get; set; }
        public string PaymentType { get; set; }
        public System.Guid? CreditCardId { get; set; }
        public CreditCard CreditCard { get; set; }
    }
}
