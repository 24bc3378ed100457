// Stand-in for the Fensalix framework's shown message box (what IMessagePresenter.Show with actions hands back): written from its callers.
namespace Intersoft.Fensalix
{
    public class MessageBox
    {
        public MessageBox()
        {
            CommandMessage = new MessageCommand();
        }

        /// <summary>The box's command message; 035 leaves a value for the one who reads the box's outcome in ExecuteExtra.</summary>
        public MessageCommand CommandMessage { get; private set; }
    }
}
