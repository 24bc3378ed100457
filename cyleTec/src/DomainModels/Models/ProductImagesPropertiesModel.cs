/*
 * Declares an empty properties class for product images, with no members.
 */
namespace cyleTec.DomainModels.Models
{
    public class ProductImagesPropertiesModel
    {

    }
}
