// Stand-in for the Fensalix framework's ITrackChanges: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface ITrackChanges
    {
        bool SuspendTrackChanges { get; set; }
    }
}
