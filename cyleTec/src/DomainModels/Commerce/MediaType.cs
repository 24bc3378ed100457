/*
 * Media kinds; ExternalImage is stored as "external_image", which an exact match on "image" does
 * not catch.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct MediaType
    {
        public const string Image = "image";
        public const string YouTube = "youtube";
        public const string ExternalImage = "external_image";
    }
}
