// Stand-in for the Fensalix framework's SaveOptions: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public class SaveOptions
    {
        public Intersoft.Fensalix.Data.OptimisticConcurrencyStrategy ConcurrencyStrategy { get; set; }
        public bool ReturnSavedEntities { get; set; }
        public object Tag { get; set; }
    }
}
