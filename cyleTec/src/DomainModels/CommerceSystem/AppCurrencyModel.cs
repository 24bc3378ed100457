/*
 * Adds a Currency string to an app option's price fields.
 */
namespace cyleTec.DomainModels.CommerceSystem
{
    public class AppCurrencyModel: AppOptionModel
    {
        public string Currency { get; set; }
    }
}
