/*
 * Result of adding a product, holding only an error message.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class AddProductResponse
    {
        public string ErrorMessage { get; set; }
    }
}
