/*
 * Pairs a TempValue key with a RealValue key for one entity type name.
 */
namespace Intersoft.Fensalix.Data.EntityModel
{
    public class KeyMapping
    {
        public string EntityTypeName { get; set; }
        public int RealValue { get; set; }
        public int TempValue { get; set; }
    }
}
