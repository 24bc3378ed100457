// Stand-in for the Fensalix framework's message-box command message: written from its callers.
namespace Intersoft.Fensalix
{
    public class MessageCommand
    {
        /// <summary>A value a caller attaches to the box's command (035: whether the print was declined).</summary>
        public object ExecuteExtra { get; set; }
    }
}
