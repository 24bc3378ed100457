// Stand-in for the Fensalix framework's Android search activity marker interface: written from its callers.
namespace Intersoft.Fensalix.Android
{
    /// <summary>Marks an activity that presents search; navigation leaves its transition alone.</summary>
    public interface ISearchActivity
    {
    }
}
