/*
 * Top-up result with a decimal Point and string identifiers; IsSuccess is true exactly when
 * ErrorMessage is null or empty.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class S1TopUpResponse
    {
        public string Id { get; set; }
        public decimal Point { get; set; }
        public string Name { get; set; }
        public string CCM { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get { return string.IsNullOrEmpty(ErrorMessage); } }
    }
}
