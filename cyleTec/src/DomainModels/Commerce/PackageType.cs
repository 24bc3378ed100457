/*
 * Kinds of shipping packages: envelope, box or soft pack.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PackageType
    {
        public const string Envelope = "envelope";
        public const string Box = "box";
        public const string Softpack = "softpack";
    }
}
