/*
 * Result base: IsSuccess is true exactly when ErrorMessage is null or an empty string.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class CashbackCheckQuotaResponse
    {
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get { return string.IsNullOrEmpty(ErrorMessage); } }
    }
}
