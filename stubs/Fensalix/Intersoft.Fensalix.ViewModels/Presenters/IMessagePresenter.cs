// Stand-in for the Fensalix framework's message presenter interface: written from its callers.
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    /// <summary>Shows a message box; ShowAsync answers the index of the action tapped.</summary>
    public interface IMessagePresenter
    {
        void Show(string message);
        void Show(string message, string title);
        MessageBox Show(string message, string title, string[] actions, Action<int> callback);
        Task<int> ShowAsync(string message, string title, params string[] actions);
        void SetOwner(object owner);
    }
}
