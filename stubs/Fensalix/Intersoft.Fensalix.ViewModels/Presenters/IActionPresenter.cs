// Stand-in for the Fensalix framework's action-sheet presenter interface: written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    /// <summary>Shows a list of actions; answers the index tapped (the cancel index when dismissed).</summary>
    public interface IActionPresenter
    {
        Task<int> ShowAsync(string title, string[] actions, int destructiveIndex = -1, int negativeAction = -1);
        void SetOwner(object owner);
    }
}
