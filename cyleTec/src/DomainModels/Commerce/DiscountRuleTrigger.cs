/*
 * Triggers for automatic discount rules; a single trigger is defined, the customer's birthday.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DiscountRuleTrigger
    {
        public const string CustomerBirthday = "customer_birthday";
    }
}
