/*
 * Reply whose IsSuccess is true exactly when ErrorMessage is null or empty.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class UpdateOnlineOrderFromCommerceResponse
    {
        public string ErrorMessage { get; set; }
        public bool IsSuccess
        {
            get
            {
                return string.IsNullOrEmpty(ErrorMessage);
            }
        }
    }
}
