// Stand-in for the Fensalix framework's MergeStrategy: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum MergeStrategy
    {
        PreserveChanges,
        OverwriteChanges
    }
}
